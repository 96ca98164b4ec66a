using System;
using System.Linq;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    public partial struct VolumeFluidCumulative
    {
        /// <summary>
        ///     Negate the value.
        /// </summary>
        public static VolumeFluidCumulative operator -(VolumeFluidCumulative right)
        {
            // Negation keeps the unit and does no conversion.
            return new VolumeFluidCumulative(-right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="VolumeFluidCumulative" /> from adding two <see cref="VolumeFluidCumulative" />.
        /// </summary>
        public static VolumeFluidCumulative operator +(VolumeFluidCumulative left, VolumeFluidCumulative right)
        {
            // The result always takes the left operand's unit, and the right operand is converted
            // into it. For example, 1 ThousandBarrels + 159 m³ gives about 2.00008
            // ThousandBarrels.
            return new VolumeFluidCumulative(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="VolumeFluidCumulative" /> from subtracting two <see cref="VolumeFluidCumulative" />.
        /// </summary>
        public static VolumeFluidCumulative operator -(VolumeFluidCumulative left, VolumeFluidCumulative right)
        {
            // Uses the left operand's unit like addition does, so a - b and b - a can come back in
            // different units.
            return new VolumeFluidCumulative(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="VolumeFluidCumulative" /> from multiplying value and <see cref="VolumeFluidCumulative" />.
        /// </summary>
        public static VolumeFluidCumulative operator *(double left, VolumeFluidCumulative right)
        {
            // Scaling keeps the unit. A product that overflows to Infinity is rejected by the
            // constructor, which throws ArgumentException instead of returning.
            return new VolumeFluidCumulative(left * right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="VolumeFluidCumulative" /> from multiplying value and <see cref="VolumeFluidCumulative" />.
        /// </summary>
        public static VolumeFluidCumulative operator *(VolumeFluidCumulative left, double right)
        {
            // Same rule as the scalar-first overload: the unit is kept, and an overflow to
            // Infinity throws.
            return new VolumeFluidCumulative(left.Value * right, left.Unit);
        }

        /// <summary>
        ///     Get <see cref="VolumeFluidCumulative" /> from dividing <see cref="VolumeFluidCumulative" /> by value.
        /// </summary>
        public static VolumeFluidCumulative operator /(VolumeFluidCumulative left, double right)
        {
            // Dividing by zero gives Infinity or NaN, which the constructor rejects, so this
            // throws instead of returning.
            return new VolumeFluidCumulative(left.Value / right, left.Unit);
        }

        /// <summary>
        ///     Get ratio value from dividing <see cref="VolumeFluidCumulative" /> by <see cref="VolumeFluidCumulative" />.
        /// </summary>
        public static double operator /(VolumeFluidCumulative left, VolumeFluidCumulative right)
        {
            // Both sides are taken in cubic meters, so the ratio has no unit. A zero divisor
            // returns Infinity or NaN as a plain double, and nothing throws.
            return left.CubicMeters / right.CubicMeters;
        }

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(VolumeFluidCumulative left, VolumeFluidCumulative right)
        {
            // The comparison runs in the left operand's unit, so the right value is converted and
            // may carry rounding in its last bits.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(VolumeFluidCumulative left, VolumeFluidCumulative right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(VolumeFluidCumulative left, VolumeFluidCumulative right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(VolumeFluidCumulative left, VolumeFluidCumulative right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(VolumeFluidCumulative left, VolumeFluidCumulative right)
        {
            // Exact double equality after conversion. A value built in one unit and compared with
            // its converted form in another can differ only by rounding and still be unequal, so
            // use the tolerance overload for such cases.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(VolumeFluidCumulative left, VolumeFluidCumulative right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws instead of sorting first, and a different type throws
            // ArgumentException.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is VolumeFluidCumulative objVolumeFluidCumulative))
                throw new ArgumentException("Expected type VolumeFluidCumulative.", nameof(obj));

            return CompareTo(objVolumeFluidCumulative);
        }

        /// <inheritdoc />
        public int CompareTo(VolumeFluidCumulative other)
        {
            // The other value is converted into this instance's unit before comparing.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if(obj is null || !(obj is VolumeFluidCumulative objVolumeFluidCumulative))
                return false;

            return Equals(objVolumeFluidCumulative);
        }

        /// <inheritdoc />
        public bool Equals(VolumeFluidCumulative other)
        {
            // Exact comparison in this instance's unit, after converting other.
            return _value.Equals(other.GetValueAs(this.Unit));
        }
        
        /// <summary>
        /// Returns true if the current value is within the provided <paramref name="tolerance"/> compared to another value of the
        /// same unit. 
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">
        /// The absolute or relative tolerance value. Must be greater than or equal to 0.
        /// Treated as a percentile if <paramref name="comparisonType"/> is relative. I.e. tolerance of 0.1 means 10%.
        /// </param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the values are equal to each other, otherwise false.</returns>
        public bool Equals(VolumeFluidCumulative other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected. In relative mode 0.1 means 10% of this value.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            // Compares in this instance's unit, so the absolute tolerance is read in that unit.
            // For example, 0.5 here means 0.5 Barrels when this value is in Barrels.
            return Comparison.Equals(Value, other.As(this.Unit), tolerance, comparisonType);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #region Conversion Properties

        /// <summary>
        ///     Get <see cref="VolumeFluidCumulative" /> in <see cref="VolumeFluidCumulative.Barrels" />.
        /// </summary>
        public double Barrels => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.Barrel);
        /// <summary>
        ///     Get <see cref="VolumeFluidCumulative" /> in <see cref="VolumeFluidCumulative.BillionCubicFeets" />.
        /// </summary>
        public double BillionCubicFeets => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.BillionCubicFeet);
        /// <summary>
        ///     Get <see cref="VolumeFluidCumulative" /> in <see cref="VolumeFluidCumulative.CubicFeet" />.
        /// </summary>
        public double CubicFeet => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.CubicFoot);
        /// <summary>
        ///     Get <see cref="VolumeFluidCumulative" /> in <see cref="VolumeFluidCumulative.CubicMeters" />.
        /// </summary>
        public double CubicMeters => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.CubicMeter);
        /// <summary>
        ///     Get <see cref="VolumeFluidCumulative" /> in <see cref="VolumeFluidCumulative.MillionBarrels" />.
        /// </summary>
        public double MillionBarrels => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.MillionBarrels);
        /// <summary>
        ///     Get <see cref="VolumeFluidCumulative" /> in <see cref="VolumeFluidCumulative.MillionCubicMeters" />.
        /// </summary>
        public double MillionCubicMeters => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.MillionCubicMeter);
        /// <summary>
        ///     Get <see cref="VolumeFluidCumulative" /> in <see cref="VolumeFluidCumulative.MillionStandardCubicFeets" />.
        /// </summary>
        public double MillionStandardCubicFeets => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.MillionStandardCubicFeet);
        /// <summary>
        ///     Get <see cref="VolumeFluidCumulative" /> in <see cref="VolumeFluidCumulative.ThousandBarrels" />.
        /// </summary>
        public double ThousandBarrels => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.ThousandBarrels);
        /// <summary>
        ///     Get <see cref="VolumeFluidCumulative" /> in <see cref="VolumeFluidCumulative.ThousandStandardCubicFeets" />.
        /// </summary>
        public double ThousandStandardCubicFeets => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.ThousandStandardCubicFeet);
        /// <summary>
        ///     Get <see cref="VolumeFluidCumulative" /> in <see cref="VolumeFluidCumulative.TrillionCubicFeet" />.
        /// </summary>
        public double TrillionCubicFeet => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.TrillionCubicFoot);

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit unit)
        {
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the first unit of the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the unit of the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Takes the first unit the unit system matches. When none match, it throws
            // ArgumentException instead of falling back to the base unit.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = units.FirstOrDefault();

            if(firstUnitInfo == null)
                throw new ArgumentException($"No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        /// <summary>
        ///     Convert to a new <see cref="VolumeFluidCumulative" /> with the specified unit.
        /// </summary>
        public VolumeFluidCumulative ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit unit)
        {
            // Goes through GetValueAs, so asking for the current unit yields a copy with the
            // identical value.
            var convertedValue = GetValueAs(unit);
            return new VolumeFluidCumulative(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Only VolumeFluidCumulativeUnit members are accepted, and a unit enum of any other
            // type throws ArgumentException.
            if(!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit unitAsVolumeFluidCumulativeUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit)} is supported.",
                    nameof(unit));

            return (IQuantity)ToUnit(unitAsVolumeFluidCumulativeUnit);
        }

        /// <summary>
        ///     Converts this VolumeFluidCumulative to another VolumeFluidCumulative with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A VolumeFluidCumulative with the specified unit system.</returns>
        public VolumeFluidCumulative ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Same first-match rule and failure as As(UnitSystem).
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = units.FirstOrDefault();

            if(firstUnitInfo == null)
                throw new ArgumentException($"No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit> IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>.ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit> IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }
        #endregion
    }
}
