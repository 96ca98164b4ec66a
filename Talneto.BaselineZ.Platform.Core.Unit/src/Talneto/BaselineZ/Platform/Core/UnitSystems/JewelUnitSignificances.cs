/*
 * Assigns integer significance values to units, for now only five Ratio units, through a static
 * table keyed by quantity info and unit enum, and returns 0 for any pair not listed.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using UnitsNet;
using UnitsNet.Units;
using RatioQuantity = UnitsNet.Ratio;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems
{
    [SuppressMessage("ReSharper", "BitwiseOperatorOnEnumWithoutFlags", Justification = "They are flags.")]
    public sealed partial class JewelUnitSignificances : IUnitSignificance
    {
        /// <summary>
        /// Each value is a single bit, from bit 30 down to bit 26, so values from different units
        /// can be combined bitwise; no entry sets bit 31.
        /// </summary>
        private static readonly Dictionary<(QuantityInfo, System.Enum), int> _significances =
            new Dictionary<(QuantityInfo, System.Enum), int>
            {
                // NOTE: Significances defined as MSb = signed, MSB = decimal-fractionable, then bits ordered from very rare to common.
                [(RatioQuantity.Info, RatioUnit.DecimalFraction)] = 1 << 30,
                [(RatioQuantity.Info, RatioUnit.PartPerThousand)] = 1 << 29,
                [(RatioQuantity.Info, RatioUnit.PartPerBillion)] = 1 << 28,
                [(RatioQuantity.Info, RatioUnit.PartPerTrillion)] = 1 << 27,
                [(RatioQuantity.Info, RatioUnit.PartPerMillion)] = 1 << 26
            };

        public int GetSignificance(QuantityInfo quantityInfo, System.Enum unit)
        {
            // Unlisted pairs, for example Ratio with Percent, fall through to 0.
            return _significances.TryGetValue((quantityInfo, unit), out var significance) ? significance : 0;
        }
    }
}
