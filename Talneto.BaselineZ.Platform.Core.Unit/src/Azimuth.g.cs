using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Azimuth: a horizontal angle measured from north.
    /// </summary>
    public struct Azimuth : IQuantity<AzimuthUnit>, IFormattable
    {
        private readonly double _value;

        private readonly AzimuthUnit? _unit;

        static Azimuth()
        {
            BaseUnit = AzimuthUnit.Radian;
            Zero = new Azimuth(0, BaseUnit);
            Info = new QuantityInfo<AzimuthUnit>("Azimuth",
                new UnitInfo<AzimuthUnit>[]
                {
                    new UnitInfo<AzimuthUnit>(AzimuthUnit.Degrees, "Degrees", BaseUnits.Undefined),
                    new UnitInfo<AzimuthUnit>(AzimuthUnit.Radian, "Radians", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions.Dimensionless);
        }

        public Azimuth(double value, AzimuthUnit unit)
        {
            if(unit == AzimuthUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<AzimuthUnit> Info { get; }

        /// <summary>
        ///     The base unit of Azimuth, which is Radian. All conversions go via this value.
        /// </summary>
        public static AzimuthUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Radian.
        /// </summary>
        public static Azimuth Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public AzimuthUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<AzimuthUnit> IQuantity<AzimuthUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static Azimuth From(QuantityValue value, AzimuthUnit fromUnit)
        {
            return new Azimuth((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is Azimuth toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(Azimuth)}.", nameof(tolerance));

            return other is Azimuth otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(AzimuthUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is AzimuthUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(AzimuthUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public Azimuth ToUnit(AzimuthUnit unit) => new Azimuth(GetValueAs(unit), unit);

        IQuantity<AzimuthUnit> IQuantity<AzimuthUnit>.ToUnit(AzimuthUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is AzimuthUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(AzimuthUnit)} is supported.", nameof(unit)));

        IQuantity<AzimuthUnit> IQuantity<AzimuthUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case AzimuthUnit.Degrees: return _value*(Math.PI/180);
                case AzimuthUnit.Radian: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(AzimuthUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case AzimuthUnit.Degrees: return baseUnitValue/(Math.PI/180);
                case AzimuthUnit.Radian: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
