using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;

// ReSharper disable once CheckNamespace

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    public partial struct NormalizedFluidDiffusivity
    {
        /// <summary>
        ///    Creates a <see cref="NormalizedFluidDiffusivity"/> from a value in the given unit.
        /// </summary>
        /// <param name="value">The value to convert from.</param>
        /// <param name="fromUnit">The unit of the value.</param>
        /// <returns>A NormalizedFluidDiffusivity with the given value and unit.</returns>
        public static NormalizedFluidDiffusivity From(QuantityValue value, NormalizedFluidDiffusivityUnit fromUnit)
        {
            // The QuantityValue is narrowed to double here, and the constructor still rejects NaN,
            // infinity and the Undefined unit, so the parsers that pass this method as a factory
            // fail the same way direct construction does.
            return new NormalizedFluidDiffusivity((double)value, fromUnit);
        }
    }
}
