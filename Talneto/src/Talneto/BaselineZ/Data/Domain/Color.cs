namespace Talneto.BaselineZ.Data.Domain
{
    /// <summary>
    /// A data colour value with float channels.
    /// </summary>
    public struct Color
    {
        public float R { get; set; }
        public float G { get; set; }
        public float B { get; set; }
        public float A { get; set; }
    }
}
