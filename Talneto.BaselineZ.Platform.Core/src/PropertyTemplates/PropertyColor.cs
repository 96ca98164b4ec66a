namespace Talneto.BaselineZ.Platform.Core.PropertyTemplates
{
    /// <summary>
    /// A template's default colour: red, green, blue and alpha from 0 to 1.
    /// </summary>
    public sealed class PropertyColor
    {
        public PropertyColor(float r, float g, float b, float a = 1f)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public float R { get; }

        public float G { get; }

        public float B { get; }

        public float A { get; }
    }
}
