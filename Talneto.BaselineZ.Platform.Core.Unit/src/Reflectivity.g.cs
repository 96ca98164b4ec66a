using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Reflectivity: the ratio of reflected to incident amplitude.
    /// </summary>
    public struct Reflectivity : IQuantity<ReflectivityUnit>, IFormattable
    {
        private readonly double _value;

        private readonly ReflectivityUnit? _unit;

        static Reflectivity()
        {
            BaseUnit = ReflectivityUnit.One;
            Zero = new Reflectivity(0, BaseUnit);
            Info = new QuantityInfo<ReflectivityUnit>("Reflectivity",
                new UnitInfo<ReflectivityUnit>[]
                {
                    new UnitInfo<ReflectivityUnit>(ReflectivityUnit.One, "Ones", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions.Dimensionless);
        }

        public Reflectivity(double value, ReflectivityUnit unit)
        {
            if(unit == ReflectivityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<ReflectivityUnit> Info { get; }

        /// <summary>
        ///     The base unit of Reflectivity, which is One. All conversions go via this value.
        /// </summary>
        public static ReflectivityUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static Reflectivity Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public ReflectivityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<ReflectivityUnit> IQuantity<ReflectivityUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static Reflectivity From(QuantityValue value, ReflectivityUnit fromUnit)
        {
            return new Reflectivity((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is Reflectivity toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(Reflectivity)}.", nameof(tolerance));

            return other is Reflectivity otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(ReflectivityUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is ReflectivityUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(ReflectivityUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public Reflectivity ToUnit(ReflectivityUnit unit) => new Reflectivity(GetValueAs(unit), unit);

        IQuantity<ReflectivityUnit> IQuantity<ReflectivityUnit>.ToUnit(ReflectivityUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is ReflectivityUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(ReflectivityUnit)} is supported.", nameof(unit)));

        IQuantity<ReflectivityUnit> IQuantity<ReflectivityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case ReflectivityUnit.One: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(ReflectivityUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case ReflectivityUnit.One: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
