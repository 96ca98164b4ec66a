/*
 * Checks JewelPropertyTemplateMapper.FindPropertyTemplate by full template name, along with the
 * quantity, value type and scale type of the template it returns.
 */
using Talneto.BaselineZ.Platform.Core.PropertyTemplates;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities;
using Xunit;

namespace Talneto.Tests.Units
{
    public class PropertyTemplateTests
    {
        [Fact]
        public void FindPropertyTemplateMatchesTheNameExactlyOrIgnoringCaseWhenAsked()
        {
            var mapper = new JewelPropertyTemplateMapper();
            var exact = new PropertyTemplateFindOptions();
            var ignoreCase = new PropertyTemplateFindOptions { IgnoreCase = true };

            var found = mapper.FindPropertyTemplate("Acoustic Slowness, log", exact);
            Assert.Same(JewelPropertyTemplate.AcousticSlownessLog, found);
            Assert.Same(AcousticSlowness.Info, found.Quantity);
            Assert.Equal(PropertyValueType.Float64, found.ValueType);
            Assert.Equal(PropertyScaleType.LogarithmicReversed, found.ScaleType);

            // Default options match case exactly.
            Assert.Null(mapper.FindPropertyTemplate("acoustic slowness, LOG", exact));
            Assert.Same(found, mapper.FindPropertyTemplate("acoustic slowness, LOG", ignoreCase));

            // Null options behave like default options and match exact case only.
            Assert.Same(found, mapper.FindPropertyTemplate("Acoustic Slowness, log", null));
            Assert.Null(mapper.FindPropertyTemplate("acoustic slowness, LOG", null));

            // A prefix of the name is not a match, and a null name gives null.
            Assert.Null(mapper.FindPropertyTemplate("Acoustic Slowness", ignoreCase));
            Assert.Null(mapper.FindPropertyTemplate(null, ignoreCase));
        }
    }
}
