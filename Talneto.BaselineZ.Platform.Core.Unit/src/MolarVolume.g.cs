using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Molar volume: volume per mole.
    /// </summary>
    public struct MolarVolume : IQuantity<MolarVolumeUnit>, IFormattable
    {
        private readonly double _value;

        private readonly MolarVolumeUnit? _unit;

        static MolarVolume()
        {
            BaseUnit = MolarVolumeUnit.CubicMeterPerMole;
            Zero = new MolarVolume(0, BaseUnit);
            Info = new QuantityInfo<MolarVolumeUnit>("MolarVolume",
                new UnitInfo<MolarVolumeUnit>[]
                {
                    new UnitInfo<MolarVolumeUnit>(MolarVolumeUnit.CubicCentimeterPerKilomole, "CubicCentimetersPerKilomole", BaseUnits.Undefined),
                    new UnitInfo<MolarVolumeUnit>(MolarVolumeUnit.CubicCentimeterPerMole, "CubicCentimetersPerMole", BaseUnits.Undefined),
                    new UnitInfo<MolarVolumeUnit>(MolarVolumeUnit.CubicFootPerKilomole, "CubicFeetPerKilomole", BaseUnits.Undefined),
                    new UnitInfo<MolarVolumeUnit>(MolarVolumeUnit.CubicFootPerMole, "CubicFeetPerMole", BaseUnits.Undefined),
                    new UnitInfo<MolarVolumeUnit>(MolarVolumeUnit.CubicFootPerPoundMole, "CubicFeetPerPoundMole", BaseUnits.Undefined),
                    new UnitInfo<MolarVolumeUnit>(MolarVolumeUnit.CubicMeterPerKilomole, "CubicMetersPerKilomole", BaseUnits.Undefined),
                    new UnitInfo<MolarVolumeUnit>(MolarVolumeUnit.CubicMeterPerMole, "CubicMetersPerMole", BaseUnits.Undefined),
                    new UnitInfo<MolarVolumeUnit>(MolarVolumeUnit.LiterPerKilomole, "LitersPerKilomole", BaseUnits.Undefined),
                    new UnitInfo<MolarVolumeUnit>(MolarVolumeUnit.LiterPerMole, "LitersPerMole", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(3, 0, 0, 0, 0, -1, 0));
        }

        public MolarVolume(double value, MolarVolumeUnit unit)
        {
            if(unit == MolarVolumeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<MolarVolumeUnit> Info { get; }

        /// <summary>
        ///     The base unit of MolarVolume, which is CubicMeterPerMole. All conversions go via this value.
        /// </summary>
        public static MolarVolumeUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeterPerMole.
        /// </summary>
        public static MolarVolume Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public MolarVolumeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<MolarVolumeUnit> IQuantity<MolarVolumeUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static MolarVolume From(QuantityValue value, MolarVolumeUnit fromUnit)
        {
            return new MolarVolume((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is MolarVolume toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(MolarVolume)}.", nameof(tolerance));

            return other is MolarVolume otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(MolarVolumeUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is MolarVolumeUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(MolarVolumeUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public MolarVolume ToUnit(MolarVolumeUnit unit) => new MolarVolume(GetValueAs(unit), unit);

        IQuantity<MolarVolumeUnit> IQuantity<MolarVolumeUnit>.ToUnit(MolarVolumeUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is MolarVolumeUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(MolarVolumeUnit)} is supported.", nameof(unit)));

        IQuantity<MolarVolumeUnit> IQuantity<MolarVolumeUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case MolarVolumeUnit.CubicCentimeterPerKilomole: return _value*1e-9;
                case MolarVolumeUnit.CubicCentimeterPerMole: return _value*1e-6;
                case MolarVolumeUnit.CubicFootPerKilomole: return _value*(0.028316846592/1e3);
                case MolarVolumeUnit.CubicFootPerMole: return _value*0.028316846592;
                case MolarVolumeUnit.CubicFootPerPoundMole: return _value*(0.028316846592/453.59237);
                case MolarVolumeUnit.CubicMeterPerKilomole: return _value*1e-3;
                case MolarVolumeUnit.CubicMeterPerMole: return _value;
                case MolarVolumeUnit.LiterPerKilomole: return _value*1e-6;
                case MolarVolumeUnit.LiterPerMole: return _value*1e-3;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(MolarVolumeUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case MolarVolumeUnit.CubicCentimeterPerKilomole: return baseUnitValue/1e-9;
                case MolarVolumeUnit.CubicCentimeterPerMole: return baseUnitValue/1e-6;
                case MolarVolumeUnit.CubicFootPerKilomole: return baseUnitValue/(0.028316846592/1e3);
                case MolarVolumeUnit.CubicFootPerMole: return baseUnitValue/0.028316846592;
                case MolarVolumeUnit.CubicFootPerPoundMole: return baseUnitValue/(0.028316846592/453.59237);
                case MolarVolumeUnit.CubicMeterPerKilomole: return baseUnitValue/1e-3;
                case MolarVolumeUnit.CubicMeterPerMole: return baseUnitValue;
                case MolarVolumeUnit.LiterPerKilomole: return baseUnitValue/1e-6;
                case MolarVolumeUnit.LiterPerMole: return baseUnitValue/1e-3;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
