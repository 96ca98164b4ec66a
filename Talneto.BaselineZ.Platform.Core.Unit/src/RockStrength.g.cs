using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Rock strength: the stress a rock bears before it fails.
    /// </summary>
    public struct RockStrength : IQuantity<RockStrengthUnit>, IFormattable
    {
        private readonly double _value;

        private readonly RockStrengthUnit? _unit;

        static RockStrength()
        {
            BaseUnit = RockStrengthUnit.Pascal;
            Zero = new RockStrength(0, BaseUnit);
            Info = new QuantityInfo<RockStrengthUnit>("RockStrength",
                new UnitInfo<RockStrengthUnit>[]
                {
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.Bar, "Bars", BaseUnits.Undefined),
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.Gigapascal, "Gigapascals", BaseUnits.Undefined),
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.Kilopascal, "Kilopascals", BaseUnits.Undefined),
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.Megapascal, "Megapascals", BaseUnits.Undefined),
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.Pascal, "Pascals", BaseUnits.Undefined),
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.PoundForcePerSquareFeet, "PoundForcesPerSquareFeet", BaseUnits.Undefined),
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.PoundForcePerSquareInch, "PoundForcesPerSquareInch", BaseUnits.Undefined),
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.ThousandPoundForcePerSquareInch, "ThousandPoundForcesPerSquareInch", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(-1, 1, -2, 0, 0, 0, 0));
        }

        public RockStrength(double value, RockStrengthUnit unit)
        {
            if(unit == RockStrengthUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<RockStrengthUnit> Info { get; }

        /// <summary>
        ///     The base unit of RockStrength, which is Pascal. All conversions go via this value.
        /// </summary>
        public static RockStrengthUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Pascal.
        /// </summary>
        public static RockStrength Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public RockStrengthUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<RockStrengthUnit> IQuantity<RockStrengthUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static RockStrength From(QuantityValue value, RockStrengthUnit fromUnit)
        {
            return new RockStrength((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is RockStrength toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(RockStrength)}.", nameof(tolerance));

            return other is RockStrength otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(RockStrengthUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is RockStrengthUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(RockStrengthUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public RockStrength ToUnit(RockStrengthUnit unit) => new RockStrength(GetValueAs(unit), unit);

        IQuantity<RockStrengthUnit> IQuantity<RockStrengthUnit>.ToUnit(RockStrengthUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is RockStrengthUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(RockStrengthUnit)} is supported.", nameof(unit)));

        IQuantity<RockStrengthUnit> IQuantity<RockStrengthUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case RockStrengthUnit.Bar: return _value*1e5;
                case RockStrengthUnit.Gigapascal: return _value*1e9;
                case RockStrengthUnit.Kilopascal: return _value*1e3;
                case RockStrengthUnit.Megapascal: return _value*1e6;
                case RockStrengthUnit.Pascal: return _value;
                case RockStrengthUnit.PoundForcePerSquareFeet: return _value*(4.4482216152605/0.09290304);
                case RockStrengthUnit.PoundForcePerSquareInch: return _value*6894.757293168;
                case RockStrengthUnit.ThousandPoundForcePerSquareInch: return _value*6894.757293168e3;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(RockStrengthUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case RockStrengthUnit.Bar: return baseUnitValue/1e5;
                case RockStrengthUnit.Gigapascal: return baseUnitValue/1e9;
                case RockStrengthUnit.Kilopascal: return baseUnitValue/1e3;
                case RockStrengthUnit.Megapascal: return baseUnitValue/1e6;
                case RockStrengthUnit.Pascal: return baseUnitValue;
                case RockStrengthUnit.PoundForcePerSquareFeet: return baseUnitValue/(4.4482216152605/0.09290304);
                case RockStrengthUnit.PoundForcePerSquareInch: return baseUnitValue/6894.757293168;
                case RockStrengthUnit.ThousandPoundForcePerSquareInch: return baseUnitValue/6894.757293168e3;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
