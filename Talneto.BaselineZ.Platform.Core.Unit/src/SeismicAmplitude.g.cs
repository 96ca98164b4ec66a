using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Seismic amplitude, as a ratio.
    /// </summary>
    public struct SeismicAmplitude : IQuantity<SeismicAmplitudeUnit>, IFormattable
    {
        private readonly double _value;

        private readonly SeismicAmplitudeUnit? _unit;

        static SeismicAmplitude()
        {
            BaseUnit = SeismicAmplitudeUnit.One;
            Zero = new SeismicAmplitude(0, BaseUnit);
            Info = new QuantityInfo<SeismicAmplitudeUnit>("SeismicAmplitude",
                new UnitInfo<SeismicAmplitudeUnit>[]
                {
                    new UnitInfo<SeismicAmplitudeUnit>(SeismicAmplitudeUnit.One, "Ones", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions.Dimensionless);
        }

        public SeismicAmplitude(double value, SeismicAmplitudeUnit unit)
        {
            if(unit == SeismicAmplitudeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<SeismicAmplitudeUnit> Info { get; }

        /// <summary>
        ///     The base unit of SeismicAmplitude, which is One. All conversions go via this value.
        /// </summary>
        public static SeismicAmplitudeUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static SeismicAmplitude Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public SeismicAmplitudeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<SeismicAmplitudeUnit> IQuantity<SeismicAmplitudeUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static SeismicAmplitude From(QuantityValue value, SeismicAmplitudeUnit fromUnit)
        {
            return new SeismicAmplitude((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is SeismicAmplitude toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(SeismicAmplitude)}.", nameof(tolerance));

            return other is SeismicAmplitude otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(SeismicAmplitudeUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is SeismicAmplitudeUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(SeismicAmplitudeUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public SeismicAmplitude ToUnit(SeismicAmplitudeUnit unit) => new SeismicAmplitude(GetValueAs(unit), unit);

        IQuantity<SeismicAmplitudeUnit> IQuantity<SeismicAmplitudeUnit>.ToUnit(SeismicAmplitudeUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is SeismicAmplitudeUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(SeismicAmplitudeUnit)} is supported.", nameof(unit)));

        IQuantity<SeismicAmplitudeUnit> IQuantity<SeismicAmplitudeUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case SeismicAmplitudeUnit.One: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(SeismicAmplitudeUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case SeismicAmplitudeUnit.One: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
