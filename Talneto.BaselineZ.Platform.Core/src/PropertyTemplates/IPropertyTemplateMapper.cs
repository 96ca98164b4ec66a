/*
 * Declares lookup of a property template by name, with find options that hold only a
 * case-sensitivity flag.
 */
namespace Talneto.BaselineZ.Platform.Core.PropertyTemplates
{
    public sealed class PropertyTemplateFindOptions
    {
        /// <summary>
        /// Shared static instance whose IgnoreCase has a public setter, so changing it affects
        /// every caller that uses Default.
        /// </summary>
        public static readonly PropertyTemplateFindOptions Default = new PropertyTemplateFindOptions();

        public bool IgnoreCase { get; set; }
    }

    public interface IPropertyTemplateMapper
    {
        IPropertyTemplate FindPropertyTemplate(string name, PropertyTemplateFindOptions options = null);
    }
}
