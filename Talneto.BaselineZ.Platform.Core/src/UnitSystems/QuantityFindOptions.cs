/*
 * Options for IQuantityMapper.FindQuantity; Default is one shared mutable instance, so setting its
 * IgnoreCase affects all users.
 */
namespace Talneto.BaselineZ.Platform.Core.UnitSystems
{
    public sealed class QuantityFindOptions
    {
        public static readonly QuantityFindOptions Default = new QuantityFindOptions();

        public bool IgnoreCase { get; set; }
    }
}
