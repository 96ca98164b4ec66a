using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnitsNet
{
    /// <summary>
    ///     Composite formats and their arguments for the ToString overloads of the quantities.
    /// </summary>
    internal static class UnitFormatter
    {
        /// <summary>
        ///     Gets a composite format for a value ({0}) and a unit abbreviation ({1}), showing at most
        ///     <paramref name="significantDigitsAfterRadix" /> digits after the radix point.
        ///     Very small and very large values are shown in scientific notation.
        /// </summary>
        public static string GetFormat(double value, int significantDigitsAfterRadix)
        {
            double v = Math.Abs(value);
            string digits = new string('#', significantDigitsAfterRadix);

            if (v < 1e-15)
                return "{0} {1}";

            if (v < 1e-3)
                return "{0:0." + digits + "e-00} {1}";

            if (v < 1)
                return "{0:g" + significantDigitsAfterRadix + "} {1}";

            if (v < 1e6)
                return "{0:#,0." + digits + "} {1}";

            return "{0:0." + digits + "e+00} {1}";
        }

        /// <summary>
        ///     Gets the arguments for a format of <see cref="GetFormat" />: the value, the default
        ///     abbreviation of <paramref name="unit" /> in <paramref name="culture" />, then <paramref name="args" />.
        /// </summary>
        public static object[] GetFormatArgs<TUnitType>(TUnitType unit, double value, IFormatProvider culture, IEnumerable<object> args)
            where TUnitType : Enum
        {
            string abbreviation = UnitAbbreviationsCache.Default.GetDefaultAbbreviation(typeof(TUnitType), Convert.ToInt32(unit, CultureInfo.InvariantCulture), culture);
            return new object[] { value, abbreviation }.Concat(args).ToArray();
        }
    }
}
