using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Molar enthalpy: enthalpy per mole.
    /// </summary>
    public struct MolarEnthalpy : IQuantity<MolarEnthalpyUnit>, IFormattable
    {
        private readonly double _value;

        private readonly MolarEnthalpyUnit? _unit;

        static MolarEnthalpy()
        {
            BaseUnit = MolarEnthalpyUnit.JoulePerMole;
            Zero = new MolarEnthalpy(0, BaseUnit);
            Info = new QuantityInfo<MolarEnthalpyUnit>("MolarEnthalpy",
                new UnitInfo<MolarEnthalpyUnit>[]
                {
                    new UnitInfo<MolarEnthalpyUnit>(MolarEnthalpyUnit.BritishThermalUnitPerPoundMole, "BritishThermalUnitsPerPoundMole", BaseUnits.Undefined),
                    new UnitInfo<MolarEnthalpyUnit>(MolarEnthalpyUnit.JoulePerMole, "JoulesPerMole", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(2, 1, -2, 0, 0, -1, 0));
        }

        public MolarEnthalpy(double value, MolarEnthalpyUnit unit)
        {
            if(unit == MolarEnthalpyUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<MolarEnthalpyUnit> Info { get; }

        /// <summary>
        ///     The base unit of MolarEnthalpy, which is JoulePerMole. All conversions go via this value.
        /// </summary>
        public static MolarEnthalpyUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit JoulePerMole.
        /// </summary>
        public static MolarEnthalpy Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public MolarEnthalpyUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<MolarEnthalpyUnit> IQuantity<MolarEnthalpyUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static MolarEnthalpy From(QuantityValue value, MolarEnthalpyUnit fromUnit)
        {
            return new MolarEnthalpy((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is MolarEnthalpy toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(MolarEnthalpy)}.", nameof(tolerance));

            return other is MolarEnthalpy otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(MolarEnthalpyUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is MolarEnthalpyUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(MolarEnthalpyUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public MolarEnthalpy ToUnit(MolarEnthalpyUnit unit) => new MolarEnthalpy(GetValueAs(unit), unit);

        IQuantity<MolarEnthalpyUnit> IQuantity<MolarEnthalpyUnit>.ToUnit(MolarEnthalpyUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is MolarEnthalpyUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(MolarEnthalpyUnit)} is supported.", nameof(unit)));

        IQuantity<MolarEnthalpyUnit> IQuantity<MolarEnthalpyUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case MolarEnthalpyUnit.BritishThermalUnitPerPoundMole: return _value*(1055.05585262/453.59237);
                case MolarEnthalpyUnit.JoulePerMole: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(MolarEnthalpyUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case MolarEnthalpyUnit.BritishThermalUnitPerPoundMole: return baseUnitValue/(1055.05585262/453.59237);
                case MolarEnthalpyUnit.JoulePerMole: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
