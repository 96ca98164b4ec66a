using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Molar heat capacity: heat capacity per mole.
    /// </summary>
    public struct MolarHeatCapacity : IQuantity<MolarHeatCapacityUnit>, IFormattable
    {
        private readonly double _value;

        private readonly MolarHeatCapacityUnit? _unit;

        static MolarHeatCapacity()
        {
            BaseUnit = MolarHeatCapacityUnit.JoulePerMoleKelvin;
            Zero = new MolarHeatCapacity(0, BaseUnit);
            Info = new QuantityInfo<MolarHeatCapacityUnit>("MolarHeatCapacity",
                new UnitInfo<MolarHeatCapacityUnit>[]
                {
                    new UnitInfo<MolarHeatCapacityUnit>(MolarHeatCapacityUnit.BritishThermalUnitPerPoundMoleDegreeRankin, "BritishThermalUnitsPerPoundMoleDegreeRankin", BaseUnits.Undefined),
                    new UnitInfo<MolarHeatCapacityUnit>(MolarHeatCapacityUnit.JoulePerMoleKelvin, "JoulesPerMoleKelvin", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(2, 1, -2, 0, -1, -1, 0));
        }

        public MolarHeatCapacity(double value, MolarHeatCapacityUnit unit)
        {
            if(unit == MolarHeatCapacityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<MolarHeatCapacityUnit> Info { get; }

        /// <summary>
        ///     The base unit of MolarHeatCapacity, which is JoulePerMoleKelvin. All conversions go via this value.
        /// </summary>
        public static MolarHeatCapacityUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit JoulePerMoleKelvin.
        /// </summary>
        public static MolarHeatCapacity Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public MolarHeatCapacityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<MolarHeatCapacityUnit> IQuantity<MolarHeatCapacityUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static MolarHeatCapacity From(QuantityValue value, MolarHeatCapacityUnit fromUnit)
        {
            return new MolarHeatCapacity((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is MolarHeatCapacity toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(MolarHeatCapacity)}.", nameof(tolerance));

            return other is MolarHeatCapacity otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(MolarHeatCapacityUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is MolarHeatCapacityUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(MolarHeatCapacityUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public MolarHeatCapacity ToUnit(MolarHeatCapacityUnit unit) => new MolarHeatCapacity(GetValueAs(unit), unit);

        IQuantity<MolarHeatCapacityUnit> IQuantity<MolarHeatCapacityUnit>.ToUnit(MolarHeatCapacityUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is MolarHeatCapacityUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(MolarHeatCapacityUnit)} is supported.", nameof(unit)));

        IQuantity<MolarHeatCapacityUnit> IQuantity<MolarHeatCapacityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case MolarHeatCapacityUnit.BritishThermalUnitPerPoundMoleDegreeRankin: return _value*(1055.05585262*1.8/453.59237);
                case MolarHeatCapacityUnit.JoulePerMoleKelvin: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(MolarHeatCapacityUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case MolarHeatCapacityUnit.BritishThermalUnitPerPoundMoleDegreeRankin: return baseUnitValue/(1055.05585262*1.8/453.59237);
                case MolarHeatCapacityUnit.JoulePerMoleKelvin: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
