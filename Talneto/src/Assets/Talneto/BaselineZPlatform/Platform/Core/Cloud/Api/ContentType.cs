/*
 * Wraps a content type string that converts to and from string and compares ordinally, ignoring
 * case; the operators, Equals and the hash code share that rule.
 */
using System;

namespace Assets.Talneto.BaselineZPlatform.Platform.Core.Cloud.Api
{
    public sealed class ContentType
    {
        public ContentType(string type) {
            Type = type;
        }
        public string Type { get; }

        public static implicit operator string(ContentType t) => t.Type;

        public static explicit operator ContentType(string t) => new ContentType(t);

        /// <summary>
        /// object.Equals treats two nulls as equal and one null as unequal before calling the
        /// override.
        /// </summary>
        public static bool operator ==(ContentType a, ContentType b) => Equals(a, b);
        public static bool operator !=(ContentType a, ContentType b) => !Equals(a, b);
        public override bool Equals(object obj)
        {
            // A plain string also counts as equal, so "Text/HTML" matches a ContentType of
            // "text/html".
            return (obj is ContentType other)
               ? string.Equals(other.Type, Type, StringComparison.OrdinalIgnoreCase)
               : (obj is string otherType) && string.Equals(otherType, Type, StringComparison.OrdinalIgnoreCase);
        }

        public override string ToString()
        {
            return Type;
        }

        /// <summary>
        /// A null Type hashes like an empty string.
        /// </summary>
        public override int GetHashCode() => StringComparer.OrdinalIgnoreCase.GetHashCode(Type ?? string.Empty);
    }
}
