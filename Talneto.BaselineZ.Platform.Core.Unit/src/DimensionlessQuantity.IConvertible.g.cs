using System;
using UnitsNet;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    public partial struct DimensionlessQuantity : IQuantity
    {
        System.TypeCode System.IConvertible.GetTypeCode()
        {
            return System.TypeCode.Object;
        }

        bool System.IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new System.InvalidCastException($"Converting {typeof(DimensionlessQuantity)} to bool is not supported.");
        }

        byte System.IConvertible.ToByte(IFormatProvider provider)
        {
            return System.Convert.ToByte(_value);
        }

        char System.IConvertible.ToChar(IFormatProvider provider)
        {
            throw new System.InvalidCastException($"Converting {typeof(DimensionlessQuantity)} to char is not supported.");
        }

        System.DateTime System.IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new System.InvalidCastException($"Converting {typeof(DimensionlessQuantity)} to DateTime is not supported.");
        }

        decimal System.IConvertible.ToDecimal(IFormatProvider provider)
        {
            return System.Convert.ToDecimal(_value);
        }

        double System.IConvertible.ToDouble(IFormatProvider provider)
        {
            return System.Convert.ToDouble(_value);
        }

        short System.IConvertible.ToInt16(IFormatProvider provider)
        {
            return System.Convert.ToInt16(_value);
        }

        int System.IConvertible.ToInt32(IFormatProvider provider)
        {
            return System.Convert.ToInt32(_value);
        }

        long System.IConvertible.ToInt64(IFormatProvider provider)
        {
            return System.Convert.ToInt64(_value);
        }

        sbyte System.IConvertible.ToSByte(IFormatProvider provider)
        {
            return System.Convert.ToSByte(_value);
        }

        float System.IConvertible.ToSingle(IFormatProvider provider)
        {
            return System.Convert.ToSingle(_value);
        }

        string System.IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        object System.IConvertible.ToType(System.Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(DimensionlessQuantity))
            {
                return this;
            }
            else if (conversionType == typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.DimensionlessQuantityUnit))
            {
                return Unit;
            }
            else if (conversionType == typeof(QuantityType))
            {
                return QuantityType;
            }
            else if (conversionType == typeof(QuantityInfo))
            {
                return Info;
            }
            else if (conversionType == typeof(BaseDimensions))
            {
                return BaseDimensions;
            }
            else
            {
                throw new System.InvalidCastException($"Converting {typeof(DimensionlessQuantity)} to {conversionType} is not supported.");
            }
        }

        ushort System.IConvertible.ToUInt16(IFormatProvider provider)
        {
            return System.Convert.ToUInt16(_value);
        }

        uint System.IConvertible.ToUInt32(IFormatProvider provider)
        {
            return System.Convert.ToUInt32(_value);
        }

        ulong System.IConvertible.ToUInt64(IFormatProvider provider)
        {
            return System.Convert.ToUInt64(_value);
        }
    }
}
