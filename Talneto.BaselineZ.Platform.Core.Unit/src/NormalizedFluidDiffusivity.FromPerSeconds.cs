using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;

#nullable enable

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <inheritdoc cref="NormalizedFluidDiffusivity"/>
    public partial struct NormalizedFluidDiffusivity
    {
        /// <summary>
        ///    Creates NormalizedFluidDiffusivity from PerSeconds.
        /// </summary>
        /// <param name="perseconds">The value to convert from.</param>
        /// <returns>A value object representing the NormalizedFluidDiffusivity.</returns>
        public static NormalizedFluidDiffusivity FromPerSeconds(QuantityValue perseconds)
        {
            // PerSecond is the base unit, so the number is stored as given; NaN or infinite input
            // still throws from the constructor.
            return new NormalizedFluidDiffusivity((double)perseconds, NormalizedFluidDiffusivityUnit.PerSecond);
        }
    }
}
