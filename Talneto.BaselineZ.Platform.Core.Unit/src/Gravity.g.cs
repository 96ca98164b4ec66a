using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Gravity: the specific gravity of a liquid, also given in degrees API (specific gravity = 141.5/(°API + 131.5)).
    /// </summary>
    public struct Gravity : IQuantity<GravityUnit>, IFormattable
    {
        private readonly double _value;

        private readonly GravityUnit? _unit;

        static Gravity()
        {
            BaseUnit = GravityUnit.One;
            Zero = new Gravity(0, BaseUnit);
            Info = new QuantityInfo<GravityUnit>("Gravity",
                new UnitInfo<GravityUnit>[]
                {
                    new UnitInfo<GravityUnit>(GravityUnit.DApi, "DApis", BaseUnits.Undefined),
                    new UnitInfo<GravityUnit>(GravityUnit.One, "Ones", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions.Dimensionless);
        }

        public Gravity(double value, GravityUnit unit)
        {
            if(unit == GravityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<GravityUnit> Info { get; }

        /// <summary>
        ///     The base unit of Gravity, which is One. All conversions go via this value.
        /// </summary>
        public static GravityUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static Gravity Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public GravityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<GravityUnit> IQuantity<GravityUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static Gravity From(QuantityValue value, GravityUnit fromUnit)
        {
            return new Gravity((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is Gravity toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(Gravity)}.", nameof(tolerance));

            return other is Gravity otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(GravityUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is GravityUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(GravityUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public Gravity ToUnit(GravityUnit unit) => new Gravity(GetValueAs(unit), unit);

        IQuantity<GravityUnit> IQuantity<GravityUnit>.ToUnit(GravityUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is GravityUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(GravityUnit)} is supported.", nameof(unit)));

        IQuantity<GravityUnit> IQuantity<GravityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case GravityUnit.DApi: return 141.5/(_value + 131.5);
                case GravityUnit.One: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(GravityUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case GravityUnit.DApi: return 141.5/baseUnitValue - 131.5;
                case GravityUnit.One: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
