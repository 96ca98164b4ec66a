namespace Talneto.BaselineZ.Platform.Core.PropertyTemplates
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    /// <summary>
    /// Finds the templates of the JewelPropertyTemplate catalogue by their Name.
    /// </summary>
    public sealed class JewelPropertyTemplateMapper : IPropertyTemplateMapper
    {
        /// <summary>
        /// Every public static IPropertyTemplate field of JewelPropertyTemplate, keyed by its Name
        /// with the default ordinal, case-sensitive comparer. No two templates in the catalogue
        /// share a name, not even ignoring case. A duplicate name throws on first use of the type,
        /// which surfaces as a TypeInitializationException.
        /// </summary>
        private static readonly Dictionary<string, IPropertyTemplate> _templateByName = CreateTemplateByName();

        private static Dictionary<string, IPropertyTemplate> CreateTemplateByName()
        {
            var templateByName = new Dictionary<string, IPropertyTemplate>();
            foreach (var field in typeof(JewelPropertyTemplate).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (field.FieldType == typeof(IPropertyTemplate))
                {
                    var template = (IPropertyTemplate)field.GetValue(null);
                    templateByName.Add(template.Name, template);
                }
            }

            return templateByName;
        }

        /// <summary>
        /// Resolves a name to its template, the catalogue's own instance. An exact, case-sensitive
        /// match is always tried first. Only if that fails and the options ask for it is a
        /// case-insensitive match tried. Null options behave as PropertyTemplateFindOptions.Default.
        /// Returns null when nothing matches, including for null or empty input, since no name is
        /// empty.
        /// </summary>
        public IPropertyTemplate FindPropertyTemplate(string name, PropertyTemplateFindOptions options = null)
        {
            // Dictionary.TryGetValue throws ArgumentNullException for a null key, so null is
            // handled here and reported as "not found" like any other unknown name.
            if (name == null)
            {
                return null;
            }

            if (options == null)
            {
                options = PropertyTemplateFindOptions.Default;
            }

            IPropertyTemplate template;
            if (_templateByName.TryGetValue(name, out template))
            {
                return template;
            }

            if (options.IgnoreCase)
            {
                // A linear pass, made on every case-insensitive miss, with the same invariant
                // culture comparison as JewelQuantityMapper. Should two names ever differ only by
                // case, the exact pass above settles either spelling and this scan returns the
                // first one enumerated.
                foreach (var searchedTemplate in _templateByName)
                {
                    if (string.Equals(searchedTemplate.Key, name, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return searchedTemplate.Value;
                    }
                }
            }

            return null;
        }
    }
}
