using Talneto.BaselineZ.Platform.Core.PropertyTemplates;

namespace Talneto.BaselineZ.Geology.Core.Objects.Interfaces
{
    /// <summary>
    /// The kind of log a log belongs to (its property template) and how it is drawn: the value
    /// range shown and a colour set chosen for it, empty when it takes its template's.
    /// </summary>
    public interface ILogSet
    {
        string Name { get; }

        double DisplayMin { get; }

        double DisplayMax { get; }

        string CustomColorsetName { get; }

        IPropertyTemplate PropertyTemplate { get; }
    }
}
