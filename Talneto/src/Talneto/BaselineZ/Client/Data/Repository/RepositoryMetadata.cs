using System;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// What a processor tells of a blob before importing it: the item type it makes and the bytes
    /// it will download.
    /// </summary>
    public sealed class RepositoryMetadata
    {
        public string ContentType { get; set; }

        public Type ItemType { get; set; }

        public string Description { get; set; }

        public long Size { get; set; }
    }
}
