namespace Talneto.BaselineZ.Geology.Core.Objects
{
    /// <summary>
    /// One value of a log at a measured depth.
    /// </summary>
    public readonly struct LogSample
    {
        public LogSample(double md, double value)
        {
            MD = md;
            Value = value;
        }

        public double MD { get; }

        public double Value { get; }
    }
}
