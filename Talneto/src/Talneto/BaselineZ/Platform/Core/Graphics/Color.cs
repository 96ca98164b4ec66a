/*
 * Immutable colour whose four float channels are set once in the constructor and only read
 * afterwards.
 */
namespace Talneto.BaselineZ.Platform.Core.Graphics
{
    /// <summary>
    /// A display colour with float channels.
    /// </summary>
    public class Color
    {
        /// <summary>
        /// Values are stored as given, with no range check.
        /// </summary>
        public Color(float red, float green, float blue, float alpha)
        {
            Red = red;
            Green = green;
            Blue = blue;
            Alpha = alpha;
        }

        public float Red { get; }
        public float Green { get; }
        public float Blue { get; }
        public float Alpha { get; }
    }
}
