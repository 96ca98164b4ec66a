/*
 * Wraps a non-blank string as an identifier compared by its text, with a GUID-based factory and a
 * shared empty instance. Equality operators, both Equals overloads and GetHashCode all come down
 * to the wrapped string, and implicit conversions let strings and ids stand in for each other.
 */
using System;
using System.Diagnostics;

using Talneto.BaselineZ.Platform.Core.Attributes;

namespace Talneto.BaselineZ.Platform.Core.Objects
{
    /// <summary>
    /// A unique system-wide identifier.
    /// </summary>
    [DebuggerDisplay("{" + nameof( m_id ) + "}")]
    public sealed class ItemId : IEquatable<ItemId>
    {
        private readonly string m_id;

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemId"/> class, and initializes it with the provided id.
        /// </summary>
        public ItemId( [NotNull] string id )
        {
            // Whitespace-only text such as "  " is rejected too, and it raises
            // ArgumentNullException just like null.
            if ( string.IsNullOrWhiteSpace( id ) )
            {
                throw new ArgumentNullException( nameof( id ) );
            }

            m_id = id;
        }

        private ItemId( Guid guid )
            : this( guid.ToString( "N" ) )
        {
        }

        [NotNull]
        public static ItemId Empty { get; } = new ItemId( Guid.Empty );

        public static implicit operator string( ItemId? id )
        {
            return id?.ToString();
        }

        public static implicit operator ItemId?( string? id )
        {
            // A null or blank string throws from the constructor instead of converting to null.
            return new ItemId( id );
        }

        public static bool operator ==( ItemId? a, ItemId? b )
        {
            // Static object.Equals returns true for two nulls and false for one null before
            // reaching the instance Equals.
            return Equals( a, b );
        }

        public static bool operator !=( ItemId? a, ItemId? b )
        {
            return !Equals( a, b );
        }

        /// <summary>
        /// Creates a new <see cref="ItemId"/> value, which represents a new, globally unique identifier.
        /// </summary>
        [NotNull]
        public static ItemId NewItemId()
        {
            return new ItemId( Guid.NewGuid() );
        }

        [NotNull]
        public override string ToString()
        {
            return m_id;
        }

        public override int GetHashCode()
        {
            return unchecked( m_id!.GetHashCode() );
        }

        public bool Equals( ItemId? other )
        {
            // The overloaded == settles a null operand inside static Equals, so this check never
            // calls back into this method.
            if ( other == null )
            {
                return false;
            }

            if ( ReferenceEquals( this, other ) )
            {
                return true;
            }

            return Equals( m_id, other.m_id );
        }

        public override bool Equals( object? obj )
        {
            // The as cast turns any non-ItemId object into null, which compares unequal.
            return ReferenceEquals( this, obj ) || Equals( obj as ItemId );
        }
    }
}
