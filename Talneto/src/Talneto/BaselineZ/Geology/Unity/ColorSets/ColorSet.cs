using System.Collections.Generic;

namespace Talneto.BaselineZ.Geology.Unity.ColorSets
{
    /// <summary>
    /// A named list of colours: a ramp for continuous values, or one colour per class for discrete
    /// ones.
    /// </summary>
    public class ColorSet
    {
        public ColorSet(string name, IReadOnlyList<ColorSetEntry> entries)
        {
            Name = name;
            Entries = entries;
        }

        public string Name { get; }

        public IReadOnlyList<ColorSetEntry> Entries { get; }
    }
}
