using System;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    public partial struct NormalizedFluidDiffusivity
    {
        /// <summary>
        ///     Negate the value.
        /// </summary>
        public static NormalizedFluidDiffusivity operator -(NormalizedFluidDiffusivity right)
        {
            // The unit is kept and the result passes through the constructor's checks again.
            return new NormalizedFluidDiffusivity(-right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="NormalizedFluidDiffusivity"/> by adding two <see cref="NormalizedFluidDiffusivity"/>, using the left unit.
        /// </summary>
        public static NormalizedFluidDiffusivity operator +(NormalizedFluidDiffusivity left, NormalizedFluidDiffusivity right)
        {
            // The result takes the left unit, and right is converted into it. For example, 1.5
            // plus 2 per second gives 3.5 per second. Adding two values near double.MaxValue
            // overflows to infinity, and the constructor rejects it with ArgumentException.
            return new NormalizedFluidDiffusivity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="NormalizedFluidDiffusivity"/> by subtracting two <see cref="NormalizedFluidDiffusivity"/>, using the left unit.
        /// </summary>
        public static NormalizedFluidDiffusivity operator -(NormalizedFluidDiffusivity left, NormalizedFluidDiffusivity right)
        {
            // As with addition, the result takes the left unit. An overflow to infinity is
            // rejected by the constructor.
            return new NormalizedFluidDiffusivity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="NormalizedFluidDiffusivity"/> by multiplying value with a <see cref="double"/>.
        /// </summary>
        public static NormalizedFluidDiffusivity operator*(double left, NormalizedFluidDiffusivity right)
        {
            // Multiplying by NaN or infinity produces a non-finite value, which the constructor
            // rejects.
            return new NormalizedFluidDiffusivity(left*right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="NormalizedFluidDiffusivity"/> by multiplying value with a <see cref="double"/>.
        /// </summary>
        public static NormalizedFluidDiffusivity operator*(NormalizedFluidDiffusivity left, double right)
        {
            // Multiplying by NaN or infinity produces a non-finite value, which the constructor
            // rejects.
            return new NormalizedFluidDiffusivity(left.Value*right, left.Unit);
        }

        /// <summary>
        ///     Get <see cref="NormalizedFluidDiffusivity"/> by dividing value by a <see cref="double"/>.
        /// </summary>
        public static NormalizedFluidDiffusivity operator/(NormalizedFluidDiffusivity left, double right)
        {
            // Dividing by zero gives infinity, or NaN when the value is also zero, and the
            // constructor throws ArgumentException for either.
            return new NormalizedFluidDiffusivity(left.Value/right, left.Unit);
        }


        /// <summary>
        ///     Get ratio value from dividing <see cref="NormalizedFluidDiffusivity"/> by <see cref="NormalizedFluidDiffusivity"/>.
        /// </summary>
        public static double operator/(NormalizedFluidDiffusivity left, NormalizedFluidDiffusivity right)
        {
            // The ratio is a plain double taken in PerSeconds. For example, 6 divided by 2 per
            // second gives 3. A zero divisor yields infinity or NaN, which is returned without any
            // check.
            return left.PerSeconds / right.PerSeconds;
        }


        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(NormalizedFluidDiffusivity left, NormalizedFluidDiffusivity right)
        {
            // Every ordering operator converts right into left's unit and compares the raw
            // doubles.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(NormalizedFluidDiffusivity left, NormalizedFluidDiffusivity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(NormalizedFluidDiffusivity left, NormalizedFluidDiffusivity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(NormalizedFluidDiffusivity left, NormalizedFluidDiffusivity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(NormalizedFluidDiffusivity, double, ComparisonType)"/> for safely comparing floating point values.</remarks>
        public static bool operator ==(NormalizedFluidDiffusivity left, NormalizedFluidDiffusivity right)
        {
            // Equality is exact, as in Equals.
            return left.Equals(right);
        }
        /// <summary>Returns true if not exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(NormalizedFluidDiffusivity, double, ComparisonType)"/> for safely comparing floating point values.</remarks>
        public static bool operator !=(NormalizedFluidDiffusivity left, NormalizedFluidDiffusivity right)
        {
            // This is defined as the negation of ==, so the two always agree.
            return !(left == right);
        }
    }
}
