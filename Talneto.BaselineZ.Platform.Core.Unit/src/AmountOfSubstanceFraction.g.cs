using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Amount-of-substance fraction: the moles of a component per mole of the mixture.
    /// </summary>
    public struct AmountOfSubstanceFraction : IQuantity<AmountOfSubstanceFractionUnit>, IFormattable
    {
        private readonly double _value;

        private readonly AmountOfSubstanceFractionUnit? _unit;

        static AmountOfSubstanceFraction()
        {
            BaseUnit = AmountOfSubstanceFractionUnit.MolePerMole;
            Zero = new AmountOfSubstanceFraction(0, BaseUnit);
            Info = new QuantityInfo<AmountOfSubstanceFractionUnit>("AmountOfSubstanceFraction",
                new UnitInfo<AmountOfSubstanceFractionUnit>[]
                {
                    new UnitInfo<AmountOfSubstanceFractionUnit>(AmountOfSubstanceFractionUnit.MolePerMole, "MolesPerMole", BaseUnits.Undefined),
                    new UnitInfo<AmountOfSubstanceFractionUnit>(AmountOfSubstanceFractionUnit.One, "Ones", BaseUnits.Undefined),
                    new UnitInfo<AmountOfSubstanceFractionUnit>(AmountOfSubstanceFractionUnit.Percent, "Percents", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions.Dimensionless);
        }

        public AmountOfSubstanceFraction(double value, AmountOfSubstanceFractionUnit unit)
        {
            if(unit == AmountOfSubstanceFractionUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<AmountOfSubstanceFractionUnit> Info { get; }

        /// <summary>
        ///     The base unit of AmountOfSubstanceFraction, which is MolePerMole. All conversions go via this value.
        /// </summary>
        public static AmountOfSubstanceFractionUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit MolePerMole.
        /// </summary>
        public static AmountOfSubstanceFraction Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public AmountOfSubstanceFractionUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<AmountOfSubstanceFractionUnit> IQuantity<AmountOfSubstanceFractionUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static AmountOfSubstanceFraction From(QuantityValue value, AmountOfSubstanceFractionUnit fromUnit)
        {
            return new AmountOfSubstanceFraction((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is AmountOfSubstanceFraction toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(AmountOfSubstanceFraction)}.", nameof(tolerance));

            return other is AmountOfSubstanceFraction otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(AmountOfSubstanceFractionUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is AmountOfSubstanceFractionUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(AmountOfSubstanceFractionUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public AmountOfSubstanceFraction ToUnit(AmountOfSubstanceFractionUnit unit) => new AmountOfSubstanceFraction(GetValueAs(unit), unit);

        IQuantity<AmountOfSubstanceFractionUnit> IQuantity<AmountOfSubstanceFractionUnit>.ToUnit(AmountOfSubstanceFractionUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is AmountOfSubstanceFractionUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(AmountOfSubstanceFractionUnit)} is supported.", nameof(unit)));

        IQuantity<AmountOfSubstanceFractionUnit> IQuantity<AmountOfSubstanceFractionUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case AmountOfSubstanceFractionUnit.MolePerMole: return _value;
                case AmountOfSubstanceFractionUnit.One: return _value;
                case AmountOfSubstanceFractionUnit.Percent: return _value*0.01;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(AmountOfSubstanceFractionUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case AmountOfSubstanceFractionUnit.MolePerMole: return baseUnitValue;
                case AmountOfSubstanceFractionUnit.One: return baseUnitValue;
                case AmountOfSubstanceFractionUnit.Percent: return baseUnitValue/0.01;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
