using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Relative acoustic impedance: an acoustic impedance as a ratio.
    /// </summary>
    public struct AcousticImpedanceRel : IQuantity<AcousticImpedanceRelUnit>, IFormattable
    {
        private readonly double _value;

        private readonly AcousticImpedanceRelUnit? _unit;

        static AcousticImpedanceRel()
        {
            BaseUnit = AcousticImpedanceRelUnit.One;
            Zero = new AcousticImpedanceRel(0, BaseUnit);
            Info = new QuantityInfo<AcousticImpedanceRelUnit>("AcousticImpedanceRel",
                new UnitInfo<AcousticImpedanceRelUnit>[]
                {
                    new UnitInfo<AcousticImpedanceRelUnit>(AcousticImpedanceRelUnit.One, "Ones", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions.Dimensionless);
        }

        public AcousticImpedanceRel(double value, AcousticImpedanceRelUnit unit)
        {
            if(unit == AcousticImpedanceRelUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<AcousticImpedanceRelUnit> Info { get; }

        /// <summary>
        ///     The base unit of AcousticImpedanceRel, which is One. All conversions go via this value.
        /// </summary>
        public static AcousticImpedanceRelUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static AcousticImpedanceRel Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public AcousticImpedanceRelUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<AcousticImpedanceRelUnit> IQuantity<AcousticImpedanceRelUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static AcousticImpedanceRel From(QuantityValue value, AcousticImpedanceRelUnit fromUnit)
        {
            return new AcousticImpedanceRel((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is AcousticImpedanceRel toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(AcousticImpedanceRel)}.", nameof(tolerance));

            return other is AcousticImpedanceRel otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(AcousticImpedanceRelUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is AcousticImpedanceRelUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(AcousticImpedanceRelUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public AcousticImpedanceRel ToUnit(AcousticImpedanceRelUnit unit) => new AcousticImpedanceRel(GetValueAs(unit), unit);

        IQuantity<AcousticImpedanceRelUnit> IQuantity<AcousticImpedanceRelUnit>.ToUnit(AcousticImpedanceRelUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is AcousticImpedanceRelUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(AcousticImpedanceRelUnit)} is supported.", nameof(unit)));

        IQuantity<AcousticImpedanceRelUnit> IQuantity<AcousticImpedanceRelUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case AcousticImpedanceRelUnit.One: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(AcousticImpedanceRelUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case AcousticImpedanceRelUnit.One: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
