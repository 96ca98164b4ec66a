/*
 * Read-only description of a property template: its name and Guid identity, UnitsNet quantity,
 * storage value type, discrete or continuous kind, scale, color settings and Min/Max bounds.
 */
using System;
using UnitsNet;

namespace Talneto.BaselineZ.Platform.Core.PropertyTemplates
{
    public interface IPropertyTemplate
    {
        string Name { get; }

        Guid Guid { get; }

        PropertyScaleType ScaleType { get; }

        QuantityInfo Quantity { get; }

        PropertyValueType ValueType { get; }

        PropertyType PropertyType { get; }

        bool UseRange { get; }

        string ColorSetName { get; }

        PropertyColor Color { get; }

        double Min { get; }

        double Max { get; }
    }
}
