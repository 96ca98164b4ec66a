using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Strike: the azimuth of a horizontal line in a bedding or fault plane.
    /// </summary>
    public struct Strike : IQuantity<StrikeUnit>, IFormattable
    {
        private readonly double _value;

        private readonly StrikeUnit? _unit;

        static Strike()
        {
            BaseUnit = StrikeUnit.Radian;
            Zero = new Strike(0, BaseUnit);
            Info = new QuantityInfo<StrikeUnit>("Strike",
                new UnitInfo<StrikeUnit>[]
                {
                    new UnitInfo<StrikeUnit>(StrikeUnit.Degrees, "Degrees", BaseUnits.Undefined),
                    new UnitInfo<StrikeUnit>(StrikeUnit.Radian, "Radians", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions.Dimensionless);
        }

        public Strike(double value, StrikeUnit unit)
        {
            if(unit == StrikeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<StrikeUnit> Info { get; }

        /// <summary>
        ///     The base unit of Strike, which is Radian. All conversions go via this value.
        /// </summary>
        public static StrikeUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Radian.
        /// </summary>
        public static Strike Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public StrikeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<StrikeUnit> IQuantity<StrikeUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static Strike From(QuantityValue value, StrikeUnit fromUnit)
        {
            return new Strike((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is Strike toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(Strike)}.", nameof(tolerance));

            return other is Strike otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(StrikeUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is StrikeUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(StrikeUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public Strike ToUnit(StrikeUnit unit) => new Strike(GetValueAs(unit), unit);

        IQuantity<StrikeUnit> IQuantity<StrikeUnit>.ToUnit(StrikeUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is StrikeUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(StrikeUnit)} is supported.", nameof(unit)));

        IQuantity<StrikeUnit> IQuantity<StrikeUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case StrikeUnit.Degrees: return _value*(Math.PI/180);
                case StrikeUnit.Radian: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(StrikeUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case StrikeUnit.Degrees: return baseUnitValue/(Math.PI/180);
                case StrikeUnit.Radian: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
