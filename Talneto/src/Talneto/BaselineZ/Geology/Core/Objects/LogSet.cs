/*
 * A plain mutable log set: its name, display range and template are set by whoever builds it, and
 * its custom colour set name starts empty.
 */
using Talneto.BaselineZ.Geology.Core.Objects.Interfaces;
using Talneto.BaselineZ.Platform.Core.PropertyTemplates;

namespace Talneto.BaselineZ.Geology.Core.Objects
{
    public class LogSet : ILogSet
    {
        public string Name { get; set; }

        public double DisplayMin { get; set; }

        public double DisplayMax { get; set; }

        /// <summary>
        /// Empty means the template's colour set.
        /// </summary>
        public string CustomColorsetName { get; set; } = string.Empty;

        public IPropertyTemplate PropertyTemplate { get; set; }
    }
}
