using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Surface tension: force per length of a surface.
    /// </summary>
    public struct SurfaceTension : IQuantity<SurfaceTensionUnit>, IFormattable
    {
        private readonly double _value;

        private readonly SurfaceTensionUnit? _unit;

        static SurfaceTension()
        {
            BaseUnit = SurfaceTensionUnit.NewtonPerMeter;
            Zero = new SurfaceTension(0, BaseUnit);
            Info = new QuantityInfo<SurfaceTensionUnit>("SurfaceTension",
                new UnitInfo<SurfaceTensionUnit>[]
                {
                    new UnitInfo<SurfaceTensionUnit>(SurfaceTensionUnit.KilogramForcePerMeter, "KilogramForcesPerMeter", BaseUnits.Undefined),
                    new UnitInfo<SurfaceTensionUnit>(SurfaceTensionUnit.NewtonPerMeter, "NewtonsPerMeter", BaseUnits.Undefined),
                    new UnitInfo<SurfaceTensionUnit>(SurfaceTensionUnit.PoundForcePerFoot, "PoundForcesPerFoot", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(0, 1, -2, 0, 0, 0, 0));
        }

        public SurfaceTension(double value, SurfaceTensionUnit unit)
        {
            if(unit == SurfaceTensionUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<SurfaceTensionUnit> Info { get; }

        /// <summary>
        ///     The base unit of SurfaceTension, which is NewtonPerMeter. All conversions go via this value.
        /// </summary>
        public static SurfaceTensionUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit NewtonPerMeter.
        /// </summary>
        public static SurfaceTension Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public SurfaceTensionUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<SurfaceTensionUnit> IQuantity<SurfaceTensionUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static SurfaceTension From(QuantityValue value, SurfaceTensionUnit fromUnit)
        {
            return new SurfaceTension((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is SurfaceTension toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(SurfaceTension)}.", nameof(tolerance));

            return other is SurfaceTension otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(SurfaceTensionUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is SurfaceTensionUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(SurfaceTensionUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public SurfaceTension ToUnit(SurfaceTensionUnit unit) => new SurfaceTension(GetValueAs(unit), unit);

        IQuantity<SurfaceTensionUnit> IQuantity<SurfaceTensionUnit>.ToUnit(SurfaceTensionUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is SurfaceTensionUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(SurfaceTensionUnit)} is supported.", nameof(unit)));

        IQuantity<SurfaceTensionUnit> IQuantity<SurfaceTensionUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case SurfaceTensionUnit.KilogramForcePerMeter: return _value*9.80665;
                case SurfaceTensionUnit.NewtonPerMeter: return _value;
                case SurfaceTensionUnit.PoundForcePerFoot: return _value*(4.4482216152605/0.3048);
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(SurfaceTensionUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case SurfaceTensionUnit.KilogramForcePerMeter: return baseUnitValue/9.80665;
                case SurfaceTensionUnit.NewtonPerMeter: return baseUnitValue;
                case SurfaceTensionUnit.PoundForcePerFoot: return baseUnitValue/(4.4482216152605/0.3048);
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
