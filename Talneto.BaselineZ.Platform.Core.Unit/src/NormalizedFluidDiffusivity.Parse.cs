using System;
using System.Globalization;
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
        ///     Parse a string with the value and unit in current culture.
        /// </summary>
        /// <remarks>
        ///     Expected string format: "[value] [unit]", such as "123.45 m²".
        ///     Default unit parsing is based on the enum names. Any unit abbreviations added through <see cref="UnitAbbreviationsCache.Default"/>
        ///     are also taken into account. Number formatting is based on <see cref="CultureInfo.CurrentCulture"/>.
        /// </remarks>
        public static NormalizedFluidDiffusivity Parse(string str)
            => Parse(str, null);

        /// <summary>
        ///     Parse a string with the value and unit in current culture.
        /// </summary>
        /// <remarks>
        ///     Expected string format: "[value] [unit]", such as "123.45 m²".
        ///     Default unit parsing is based on the enum names. Any unit abbreviations added through <see cref="UnitAbbreviationsCache.Default"/>
        ///     are also taken into account.
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization.</param>
        public static NormalizedFluidDiffusivity Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory, so a parsed number still goes through the
            // constructor's unit and finite-number checks. Unit text is matched against the
            // abbreviations in UnitAbbreviationsCache.Default.
            return QuantityParser.Default.Parse<NormalizedFluidDiffusivity, NormalizedFluidDiffusivityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with value and unit in current culture.
        /// </summary>
        /// <remarks>
        ///     Expected string format: "[value] [unit]", such as "123.45 m²".
        ///     Default unit parsing is based on the enum names. Any unit abbreviations added through <see cref="UnitAbbreviationsCache.Default"/>
        ///     are also taken into account. Number formatting is based on <see cref="CultureInfo.CurrentCulture"/>.
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out NormalizedFluidDiffusivity result)
        {
            // Passing a null provider leaves the choice of culture to the parser.
            return TryParse(str, null, out result);
        }


        /// <summary>
        ///     Try to parse a string with value and unit using specified culture.
        /// </summary>
        /// <remarks>
        ///     Expected string format: "[value] [unit]", such as "123.45 m²".
        ///     Default unit parsing is based on the enum names. Any unit abbreviations added through <see cref="UnitAbbreviationsCache.Default"/>
        ///     are also taken into account.
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, [CanBeNull] IFormatProvider provider, out NormalizedFluidDiffusivity result)
        {
            // The same From factory is used as in Parse, so both paths build the result with the
            // same rules.
            return QuantityParser.Default.TryParse<NormalizedFluidDiffusivity, NormalizedFluidDiffusivityUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static NormalizedFluidDiffusivityUnit ParseUnit(string str)
            => ParseUnit(str, null);

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization.</param>
        public static NormalizedFluidDiffusivityUnit ParseUnit(string str, IFormatProvider provider)
        {
            // The string is matched against unit abbreviations only. No number is read here.
            return UnitParser.Default.Parse<NormalizedFluidDiffusivityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out NormalizedFluidDiffusivityUnit unit)
        {
            // Passing a null provider leaves the choice of culture to the unit parser.
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>  
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out NormalizedFluidDiffusivityUnit unit)
        {
            // Returns false for text that matches no abbreviation, instead of throwing.
            return UnitParser.Default.TryParse<NormalizedFluidDiffusivityUnit>(str, provider, out unit);
        }
    }
}
