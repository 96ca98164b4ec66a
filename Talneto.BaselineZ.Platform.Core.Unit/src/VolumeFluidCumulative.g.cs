using System;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    public partial struct VolumeFluidCumulative : IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>, IEquatable<VolumeFluidCumulative>, IComparable<VolumeFluidCumulative>, IComparable, IConvertible
    {
        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// The unit this quantity was constructed with.
        /// </summary>
        private readonly Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit? _unit;

        static VolumeFluidCumulative()
        {
            BaseUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.CubicMeter;
#pragma warning disable 618
            MaxValue = new VolumeFluidCumulative(double.MaxValue, BaseUnit);
            MinValue = new VolumeFluidCumulative(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
#pragma warning restore 618
            Units = ((Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit[])Enum.GetValues(typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit))).Except(new Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit[]{ Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.Undefined }).ToArray();
            Zero = new VolumeFluidCumulative(0, BaseUnit);
            BaseDimensions = new BaseDimensions(3, 0, 0, 0, 0, 0, 0);
            Info = new QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>("VolumeFluidCumulative",
                new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>[]
                {
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.Barrel, "Barrels",
                        BaseUnits.Undefined),
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.BillionCubicFeet, "BillionCubicFeets",
                        BaseUnits.Undefined),
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.CubicFoot, "CubicFeet",
                        BaseUnits.Undefined),
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.CubicMeter, "CubicMeters",
                        BaseUnits.Undefined),
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.MillionBarrels, "MillionBarrels",
                        BaseUnits.Undefined),
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.MillionCubicMeter, "MillionCubicMeters",
                        BaseUnits.Undefined),
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.MillionStandardCubicFeet, "MillionStandardCubicFeets",
                        BaseUnits.Undefined),
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.ThousandBarrels, "ThousandBarrels",
                        BaseUnits.Undefined),
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.ThousandStandardCubicFeet, "ThousandStandardCubicFeets",
                        BaseUnits.Undefined),
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.TrillionCubicFoot, "TrillionCubicFeet",
                        BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }
        
        /// <summary>
        /// Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentException">If unit is undefined.</exception>
        public VolumeFluidCumulative(double value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit unit)
        {
            if (unit == Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }
        
        /// <summary>
        /// Creates the quantity with the given numeric value and unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public VolumeFluidCumulative(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = units.FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo != null
                ? firstUnitInfo.Value
                : throw new ArgumentException($"No units were found for the given UnitSystem.", nameof(unitSystem));
        }
        
        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit CubicMeter.
        /// </summary>
        public static VolumeFluidCumulative Zero { get; }

        /// <summary>
        /// Gets an instance of this quantity with the maximum value, in the base unit CubicMeter.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumeFluidCumulative MaxValue { get; }

        /// <summary>
        /// Gets an instance of this quantity with the minimum value, in the base unit CubicMeter.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumeFluidCumulative MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }
        
        /// <summary>
        ///     The <see cref="BaseUnit" /> of this quantity.
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit BaseUnit { get; }

        /// <summary>
        /// All units of measurement for the VolumeFluidCumulative quantity.
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit[] Units { get; }
        
        /// <inheritdoc />
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is VolumeFluidCumulative otherQuantity && tolerance is VolumeFluidCumulative toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);
        
        /// <inheritdoc />
        Enum IQuantity.Unit => Unit;
        
        /// <inheritdoc />
        public Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     Information on the unit system and unit abbreviations for this quantity.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;
        
        /// <summary>
        ///     Information on the unit system and unit abbreviations for this quantity.
        /// </summary>
        public QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Static Properties
        
        /// <summary>
        ///     Information on the unit system and unit abbreviations for VolumeFluidCumulative.
        /// </summary>
        public static QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit> Info { get; }
        #endregion
        
        #region Explicit implementations

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            if(!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit unitAsVolumeFluidCumulativeUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit)} is supported.",
                    nameof(unit));

            return As(unitAsVolumeFluidCumulativeUnit);
        }

        #endregion

        #region IConvertible Members

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumeFluidCumulative)} to bool is not supported.");
        }
        
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumeFluidCumulative)} to char is not supported.");
        }
        
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumeFluidCumulative)} to DateTime is not supported.");
        }
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(VolumeFluidCumulative))
                return this;
            else if(conversionType == typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(VolumeFluidCumulative)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
