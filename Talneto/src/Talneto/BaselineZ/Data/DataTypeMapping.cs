using System;

namespace Talneto.BaselineZ.Data
{
    /// <summary>
    /// The content type under which a data type is stored in the repository.
    /// </summary>
    public sealed class DataTypeMapping
    {
        public DataTypeMapping(Type dataType, string contentType)
        {
            this.DataType = dataType;
            this.ContentType = contentType;
        }

        public Type DataType { get; }

        public string ContentType { get; }
    }
}
