/*
 * Holds a property template's settings as plain get/set properties with no validation, so each one
 * keeps whatever an object initializer assigns.
 */
namespace Talneto.BaselineZ.Platform.Core.PropertyTemplates
{
    using System;
    using UnitsNet;

    /// <summary>
    /// A property template whose values are set by object initializers, as in
    /// JewelPropertyTemplate.
    /// </summary>
    public class PropertyTemplate : IPropertyTemplate
    {
        /// <summary>
        /// JewelPropertyTemplateMapper indexes catalogue templates by this value, so a null or
        /// duplicated name there throws when that mapper is first used.
        /// </summary>
        public string Name { get; set; }

        public Guid Guid { get; set; }

        public PropertyScaleType ScaleType { get; set; }

        public QuantityInfo Quantity { get; set; }

        public PropertyValueType ValueType { get; set; }

        public PropertyType PropertyType { get; set; }

        public bool UseRange { get; set; }

        public string ColorSetName { get; set; }

        public PropertyColor Color { get; set; }

        public double Min { get; set; }

        public double Max { get; set; }
    }
}
