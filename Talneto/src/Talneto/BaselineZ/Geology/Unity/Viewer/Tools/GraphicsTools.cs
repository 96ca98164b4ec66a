namespace Talneto.BaselineZ.Geology.Unity.Viewer.Tools
{
    public static class GraphicsTools
    {
        /// <summary>
        /// The value's place between min and max: 0 at min, 1 at max, outside 0 to 1 beyond them.
        /// </summary>
        public static double GetLambda(double value, double min, double max)
        {
            return (value - min) / (max - min);
        }
    }
}
