using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Stress ratio: one stress per another.
    /// </summary>
    public struct StressRatio : IQuantity<StressRatioUnit>, IFormattable
    {
        private readonly double _value;

        private readonly StressRatioUnit? _unit;

        static StressRatio()
        {
            BaseUnit = StressRatioUnit.One;
            Zero = new StressRatio(0, BaseUnit);
            Info = new QuantityInfo<StressRatioUnit>("StressRatio",
                new UnitInfo<StressRatioUnit>[]
                {
                    new UnitInfo<StressRatioUnit>(StressRatioUnit.MegapascalPerMegapascal, "MegapascalsPerMegapascal", BaseUnits.Undefined),
                    new UnitInfo<StressRatioUnit>(StressRatioUnit.One, "Ones", BaseUnits.Undefined),
                    new UnitInfo<StressRatioUnit>(StressRatioUnit.PascalPerPascal, "PascalsPerPascal", BaseUnits.Undefined),
                    new UnitInfo<StressRatioUnit>(StressRatioUnit.Percent, "Percents", BaseUnits.Undefined),
                    new UnitInfo<StressRatioUnit>(StressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch, "PoundForcesPerSquareInchPerPoundForcePerSquareInch", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions.Dimensionless);
        }

        public StressRatio(double value, StressRatioUnit unit)
        {
            if(unit == StressRatioUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<StressRatioUnit> Info { get; }

        /// <summary>
        ///     The base unit of StressRatio, which is One. All conversions go via this value.
        /// </summary>
        public static StressRatioUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static StressRatio Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public StressRatioUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<StressRatioUnit> IQuantity<StressRatioUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static StressRatio From(QuantityValue value, StressRatioUnit fromUnit)
        {
            return new StressRatio((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is StressRatio toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(StressRatio)}.", nameof(tolerance));

            return other is StressRatio otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(StressRatioUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is StressRatioUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(StressRatioUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public StressRatio ToUnit(StressRatioUnit unit) => new StressRatio(GetValueAs(unit), unit);

        IQuantity<StressRatioUnit> IQuantity<StressRatioUnit>.ToUnit(StressRatioUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is StressRatioUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(StressRatioUnit)} is supported.", nameof(unit)));

        IQuantity<StressRatioUnit> IQuantity<StressRatioUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case StressRatioUnit.MegapascalPerMegapascal: return _value;
                case StressRatioUnit.One: return _value;
                case StressRatioUnit.PascalPerPascal: return _value;
                case StressRatioUnit.Percent: return _value*0.01;
                case StressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(StressRatioUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case StressRatioUnit.MegapascalPerMegapascal: return baseUnitValue;
                case StressRatioUnit.One: return baseUnitValue;
                case StressRatioUnit.PascalPerPascal: return baseUnitValue;
                case StressRatioUnit.Percent: return baseUnitValue/0.01;
                case StressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
