using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Gas gravity: the density of a gas relative to air.
    /// </summary>
    public struct GasGravity : IQuantity<GasGravityUnit>, IFormattable
    {
        private readonly double _value;

        private readonly GasGravityUnit? _unit;

        static GasGravity()
        {
            BaseUnit = GasGravityUnit.One;
            Zero = new GasGravity(0, BaseUnit);
            Info = new QuantityInfo<GasGravityUnit>("GasGravity",
                new UnitInfo<GasGravityUnit>[]
                {
                    new UnitInfo<GasGravityUnit>(GasGravityUnit.One, "Ones", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions.Dimensionless);
        }

        public GasGravity(double value, GasGravityUnit unit)
        {
            if(unit == GasGravityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<GasGravityUnit> Info { get; }

        /// <summary>
        ///     The base unit of GasGravity, which is One. All conversions go via this value.
        /// </summary>
        public static GasGravityUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static GasGravity Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public GasGravityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<GasGravityUnit> IQuantity<GasGravityUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static GasGravity From(QuantityValue value, GasGravityUnit fromUnit)
        {
            return new GasGravity((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is GasGravity toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(GasGravity)}.", nameof(tolerance));

            return other is GasGravity otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(GasGravityUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is GasGravityUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(GasGravityUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public GasGravity ToUnit(GasGravityUnit unit) => new GasGravity(GetValueAs(unit), unit);

        IQuantity<GasGravityUnit> IQuantity<GasGravityUnit>.ToUnit(GasGravityUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is GasGravityUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(GasGravityUnit)} is supported.", nameof(unit)));

        IQuantity<GasGravityUnit> IQuantity<GasGravityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case GasGravityUnit.One: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(GasGravityUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case GasGravityUnit.One: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
