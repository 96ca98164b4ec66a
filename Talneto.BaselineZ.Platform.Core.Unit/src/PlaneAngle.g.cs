using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Plane angle.
    /// </summary>
    public struct PlaneAngle : IQuantity<PlaneAngleUnit>, IFormattable
    {
        private readonly double _value;

        private readonly PlaneAngleUnit? _unit;

        static PlaneAngle()
        {
            BaseUnit = PlaneAngleUnit.Radian;
            Zero = new PlaneAngle(0, BaseUnit);
            Info = new QuantityInfo<PlaneAngleUnit>("PlaneAngle",
                new UnitInfo<PlaneAngleUnit>[]
                {
                    new UnitInfo<PlaneAngleUnit>(PlaneAngleUnit.Degrees, "Degrees", BaseUnits.Undefined),
                    new UnitInfo<PlaneAngleUnit>(PlaneAngleUnit.Gradian, "Gradians", BaseUnits.Undefined),
                    new UnitInfo<PlaneAngleUnit>(PlaneAngleUnit.Arcminute, "Arcminutes", BaseUnits.Undefined),
                    new UnitInfo<PlaneAngleUnit>(PlaneAngleUnit.Radian, "Radians", BaseUnits.Undefined),
                    new UnitInfo<PlaneAngleUnit>(PlaneAngleUnit.Arcsecond, "Arcseconds", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions.Dimensionless);
        }

        public PlaneAngle(double value, PlaneAngleUnit unit)
        {
            if(unit == PlaneAngleUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<PlaneAngleUnit> Info { get; }

        /// <summary>
        ///     The base unit of PlaneAngle, which is Radian. All conversions go via this value.
        /// </summary>
        public static PlaneAngleUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Radian.
        /// </summary>
        public static PlaneAngle Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public PlaneAngleUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<PlaneAngleUnit> IQuantity<PlaneAngleUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static PlaneAngle From(QuantityValue value, PlaneAngleUnit fromUnit)
        {
            return new PlaneAngle((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is PlaneAngle toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(PlaneAngle)}.", nameof(tolerance));

            return other is PlaneAngle otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(PlaneAngleUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is PlaneAngleUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(PlaneAngleUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public PlaneAngle ToUnit(PlaneAngleUnit unit) => new PlaneAngle(GetValueAs(unit), unit);

        IQuantity<PlaneAngleUnit> IQuantity<PlaneAngleUnit>.ToUnit(PlaneAngleUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is PlaneAngleUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(PlaneAngleUnit)} is supported.", nameof(unit)));

        IQuantity<PlaneAngleUnit> IQuantity<PlaneAngleUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case PlaneAngleUnit.Degrees: return _value*(Math.PI/180);
                case PlaneAngleUnit.Gradian: return _value*(Math.PI/200);
                case PlaneAngleUnit.Arcminute: return _value*(Math.PI/10800);
                case PlaneAngleUnit.Radian: return _value;
                case PlaneAngleUnit.Arcsecond: return _value*(Math.PI/648000);
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(PlaneAngleUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case PlaneAngleUnit.Degrees: return baseUnitValue/(Math.PI/180);
                case PlaneAngleUnit.Gradian: return baseUnitValue/(Math.PI/200);
                case PlaneAngleUnit.Arcminute: return baseUnitValue/(Math.PI/10800);
                case PlaneAngleUnit.Radian: return baseUnitValue;
                case PlaneAngleUnit.Arcsecond: return baseUnitValue/(Math.PI/648000);
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
