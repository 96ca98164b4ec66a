/*
 * Turns the quantity into text through two routes. The current overloads pass a format string and
 * a provider to QuantityFormatter, using "g" and the current UI culture when none are given. The
 * two older overloads build a composite format string and pass it to string.Format.
 */
using System;
using System.Globalization;
using UnitsNet;
using UnitsNet.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    public partial struct VolumeFluidCumulative
    {
        /// <summary>
        ///     Gets the default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // Goes through ToString(string), so the result follows the thread's UI culture, not
            // its formatting culture.
            return ToString("g");
        }

        /// <inheritdoc/>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc/>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);

            // UnitFormatter builds a composite format string for this value and digit count, and
            // the params overload below then fills it in with no extra args.
            string unitFormat = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, unitFormat);
        }

        /// <inheritdoc/>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null)
                throw new ArgumentNullException(nameof(format));
            if(args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, the same default the other overloads
            // use.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            // Builds the argument array that the format's placeholders index into, from the unit,
            // the value and the caller's own args.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        public string ToString(string format, IFormatProvider provider)
        {
            // QuantityFormatter reads the format specifier, whether it is "g" or one like "s2".
            return QuantityFormatter.Format(this, format, provider);
        }
    }
}
