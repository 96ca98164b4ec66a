namespace Talneto.BaselineZ.Data.Domain
{
    /// <summary>
    /// A data colour object with float channels.
    /// </summary>
    public class ColorT
    {
        public float R { get; set; }
        public float G { get; set; }
        public float B { get; set; }
        public float A { get; set; }
    }
}
