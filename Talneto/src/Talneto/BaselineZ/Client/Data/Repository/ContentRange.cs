namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// The bytes of a blob from Start up to End, End not included.
    /// </summary>
    public sealed class ContentRange
    {
        public ContentRange(long start, long end)
        {
            this.Start = start;
            this.End = end;
        }

        public long Start { get; }

        public long End { get; }
    }
}
