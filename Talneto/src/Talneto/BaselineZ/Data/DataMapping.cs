using System;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Data
{
    /// <summary>
    /// Data types and the content types they are stored under; Default holds the app's.
    /// </summary>
    public sealed class DataMapping
    {
        private readonly DataTypeMapping[] m_mappings;

        public DataMapping(params DataTypeMapping[] mappings)
        {
            this.m_mappings = mappings;
        }

        public static DataMapping Default { get; } = new DataMapping(
            new DataTypeMapping(typeof(ColorSetT), "application/vnd.talneto.colorset+json"));

        /// <summary>
        /// Throws KeyNotFoundException for a type with no mapping.
        /// </summary>
        public DataTypeMapping this[Type dataType]
        {
            get
            {
                return this.m_mappings.FirstOrDefault(x => x.DataType == dataType)
                    ?? throw new KeyNotFoundException("No content type is mapped to " + dataType + ".");
            }
        }

        /// <summary>
        /// The mapping of the content type, compared case-insensitively; null when there is none.
        /// </summary>
        public DataTypeMapping Find(string contentType)
        {
            return this.m_mappings.FirstOrDefault(x => string.Equals(x.ContentType, contentType, StringComparison.OrdinalIgnoreCase));
        }
    }
}
