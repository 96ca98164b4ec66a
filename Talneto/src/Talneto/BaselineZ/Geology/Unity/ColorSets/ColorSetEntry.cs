/*
 * One colour of a set; DisplayService writes each entry's ColorBelow as one ramp pixel.
 */
using UnityEngine;

namespace Talneto.BaselineZ.Geology.Unity.ColorSets
{
    public class ColorSetEntry
    {
        public ColorSetEntry(Color colorBelow)
        {
            ColorBelow = colorBelow;
        }

        public Color ColorBelow { get; }
    }
}
