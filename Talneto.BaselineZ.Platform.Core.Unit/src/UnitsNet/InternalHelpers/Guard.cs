using System;

namespace UnitsNet.InternalHelpers
{
    /// <summary>
    ///     Argument checks of the quantity constructors.
    /// </summary>
    internal static class Guard
    {
        /// <summary>
        ///     Returns <paramref name="value" /> if it is a finite number.
        /// </summary>
        /// <exception cref="ArgumentException">The value is NaN or infinity.</exception>
        internal static double EnsureValidNumber(this double value, string paramName)
        {
            if (double.IsNaN(value))
                throw new ArgumentException("NaN is not a valid number.", paramName);

            if (double.IsInfinity(value))
                throw new ArgumentException("Positive and negative infinity are not valid numbers.", paramName);

            return value;
        }
    }
}
