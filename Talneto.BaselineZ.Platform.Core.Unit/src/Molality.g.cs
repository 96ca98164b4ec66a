using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Molality: the moles of a solute per mass of the solvent.
    /// </summary>
    public struct Molality : IQuantity<MolalityUnit>, IFormattable
    {
        private readonly double _value;

        private readonly MolalityUnit? _unit;

        static Molality()
        {
            BaseUnit = MolalityUnit.MolePerKilogram;
            Zero = new Molality(0, BaseUnit);
            Info = new QuantityInfo<MolalityUnit>("Molality",
                new UnitInfo<MolalityUnit>[]
                {
                    new UnitInfo<MolalityUnit>(MolalityUnit.KilomolePerKilogram, "KilomolesPerKilogram", BaseUnits.Undefined),
                    new UnitInfo<MolalityUnit>(MolalityUnit.MolePerKilogram, "MolesPerKilogram", BaseUnits.Undefined),
                    new UnitInfo<MolalityUnit>(MolalityUnit.MolePerPound, "MolesPerPound", BaseUnits.Undefined),
                    new UnitInfo<MolalityUnit>(MolalityUnit.PoundMolePerPound, "PoundMolesPerPound", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(0, -1, 0, 0, 0, 1, 0));
        }

        public Molality(double value, MolalityUnit unit)
        {
            if(unit == MolalityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<MolalityUnit> Info { get; }

        /// <summary>
        ///     The base unit of Molality, which is MolePerKilogram. All conversions go via this value.
        /// </summary>
        public static MolalityUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit MolePerKilogram.
        /// </summary>
        public static Molality Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public MolalityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<MolalityUnit> IQuantity<MolalityUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static Molality From(QuantityValue value, MolalityUnit fromUnit)
        {
            return new Molality((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is Molality toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(Molality)}.", nameof(tolerance));

            return other is Molality otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(MolalityUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is MolalityUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(MolalityUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public Molality ToUnit(MolalityUnit unit) => new Molality(GetValueAs(unit), unit);

        IQuantity<MolalityUnit> IQuantity<MolalityUnit>.ToUnit(MolalityUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is MolalityUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(MolalityUnit)} is supported.", nameof(unit)));

        IQuantity<MolalityUnit> IQuantity<MolalityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case MolalityUnit.KilomolePerKilogram: return _value*1e3;
                case MolalityUnit.MolePerKilogram: return _value;
                case MolalityUnit.MolePerPound: return _value/0.45359237;
                case MolalityUnit.PoundMolePerPound: return _value*1e3;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(MolalityUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case MolalityUnit.KilomolePerKilogram: return baseUnitValue/1e3;
                case MolalityUnit.MolePerKilogram: return baseUnitValue;
                case MolalityUnit.MolePerPound: return baseUnitValue*0.45359237;
                case MolalityUnit.PoundMolePerPound: return baseUnitValue/1e3;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
