using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Gas formation volume factor: the reservoir volume of a gas per its volume at standard conditions.
    /// </summary>
    public struct GasFormationVolumeFactor : IQuantity<GasFormationVolumeFactorUnit>, IFormattable
    {
        private readonly double _value;

        private readonly GasFormationVolumeFactorUnit? _unit;

        static GasFormationVolumeFactor()
        {
            BaseUnit = GasFormationVolumeFactorUnit.CubicMeterPerCubicMeter;
            Zero = new GasFormationVolumeFactor(0, BaseUnit);
            Info = new QuantityInfo<GasFormationVolumeFactorUnit>("GasFormationVolumeFactor",
                new UnitInfo<GasFormationVolumeFactorUnit>[]
                {
                    new UnitInfo<GasFormationVolumeFactorUnit>(GasFormationVolumeFactorUnit.CubicCentimeterPerCubicCentimeter, "CubicCentimetersPerCubicCentimeter", BaseUnits.Undefined),
                    new UnitInfo<GasFormationVolumeFactorUnit>(GasFormationVolumeFactorUnit.CubicFootPerCubicFoot, "CubicFeetPerCubicFoot", BaseUnits.Undefined),
                    new UnitInfo<GasFormationVolumeFactorUnit>(GasFormationVolumeFactorUnit.CubicMeterPerCubicMeter, "CubicMetersPerCubicMeter", BaseUnits.Undefined),
                    new UnitInfo<GasFormationVolumeFactorUnit>(GasFormationVolumeFactorUnit.One, "Ones", BaseUnits.Undefined),
                    new UnitInfo<GasFormationVolumeFactorUnit>(GasFormationVolumeFactorUnit.ReservoirBarrelPerStandardCubicFoot, "ReservoirBarrelsPerStandardCubicFoot", BaseUnits.Undefined),
                    new UnitInfo<GasFormationVolumeFactorUnit>(GasFormationVolumeFactorUnit.ReservoirBarrelPerThousandStandardCubicFeet, "ReservoirBarrelsPerThousandStandardCubicFeet", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions.Dimensionless);
        }

        public GasFormationVolumeFactor(double value, GasFormationVolumeFactorUnit unit)
        {
            if(unit == GasFormationVolumeFactorUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<GasFormationVolumeFactorUnit> Info { get; }

        /// <summary>
        ///     The base unit of GasFormationVolumeFactor, which is CubicMeterPerCubicMeter. All conversions go via this value.
        /// </summary>
        public static GasFormationVolumeFactorUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeterPerCubicMeter.
        /// </summary>
        public static GasFormationVolumeFactor Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public GasFormationVolumeFactorUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<GasFormationVolumeFactorUnit> IQuantity<GasFormationVolumeFactorUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static GasFormationVolumeFactor From(QuantityValue value, GasFormationVolumeFactorUnit fromUnit)
        {
            return new GasFormationVolumeFactor((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is GasFormationVolumeFactor toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(GasFormationVolumeFactor)}.", nameof(tolerance));

            return other is GasFormationVolumeFactor otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(GasFormationVolumeFactorUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is GasFormationVolumeFactorUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(GasFormationVolumeFactorUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public GasFormationVolumeFactor ToUnit(GasFormationVolumeFactorUnit unit) => new GasFormationVolumeFactor(GetValueAs(unit), unit);

        IQuantity<GasFormationVolumeFactorUnit> IQuantity<GasFormationVolumeFactorUnit>.ToUnit(GasFormationVolumeFactorUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is GasFormationVolumeFactorUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(GasFormationVolumeFactorUnit)} is supported.", nameof(unit)));

        IQuantity<GasFormationVolumeFactorUnit> IQuantity<GasFormationVolumeFactorUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case GasFormationVolumeFactorUnit.CubicCentimeterPerCubicCentimeter: return _value;
                case GasFormationVolumeFactorUnit.CubicFootPerCubicFoot: return _value;
                case GasFormationVolumeFactorUnit.CubicMeterPerCubicMeter: return _value;
                case GasFormationVolumeFactorUnit.One: return _value;
                case GasFormationVolumeFactorUnit.ReservoirBarrelPerStandardCubicFoot: return _value*(0.158987294928/0.028316846592);
                case GasFormationVolumeFactorUnit.ReservoirBarrelPerThousandStandardCubicFeet: return _value*(0.158987294928/(0.028316846592*1e3));
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(GasFormationVolumeFactorUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case GasFormationVolumeFactorUnit.CubicCentimeterPerCubicCentimeter: return baseUnitValue;
                case GasFormationVolumeFactorUnit.CubicFootPerCubicFoot: return baseUnitValue;
                case GasFormationVolumeFactorUnit.CubicMeterPerCubicMeter: return baseUnitValue;
                case GasFormationVolumeFactorUnit.One: return baseUnitValue;
                case GasFormationVolumeFactorUnit.ReservoirBarrelPerStandardCubicFoot: return baseUnitValue/(0.158987294928/0.028316846592);
                case GasFormationVolumeFactorUnit.ReservoirBarrelPerThousandStandardCubicFeet: return baseUnitValue/(0.158987294928/(0.028316846592*1e3));
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
