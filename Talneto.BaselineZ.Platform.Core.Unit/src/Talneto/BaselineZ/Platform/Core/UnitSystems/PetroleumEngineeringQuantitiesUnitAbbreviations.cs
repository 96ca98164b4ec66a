/*
 * Registers each GeneratedLocalizations entry's unit abbreviations, per culture, in UnitsNet's
 * shared default abbreviation cache.
 */
namespace Talneto.BaselineZ.Platform.Core.UnitSystems
{
    using System.Globalization;

    public sealed partial class PetroleumEngineeringQuantitiesUnitAbbreviations
    {
        // Initialize using culture info corresponding to the generated localizations.
        public static void Initialize()
        {
            foreach (var item in GeneratedLocalizations)
            {
                // An unrecognized culture name throws CultureNotFoundException and stops the
                // remaining registrations.
                var culture = new CultureInfo(item.cultureName);
                // Call Initialize before formatting or parsing these units, because lookups read
                // this global cache.
                UnitsNet.UnitAbbreviationsCache.Default.MapUnitToAbbreviation(item.unitType, item.unitValue, culture, item.unitAbbreviations);
            }
        }
    }
}
