using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Geology.Unity.ColorSets;
using Talneto.BaselineZ.Geology.Unity.Services.Interfaces;
using UnityEngine;

namespace Talneto.BaselineZ.Geology.Unity.Services
{
    /// <summary>
    /// The app's colour sets, found by exact name: ramps named by the property templates, and the
    /// discrete facies set.
    /// </summary>
    public class ColorSetService : IColorSetService
    {
        private static readonly Dictionary<string, float[][]> s_colorSets = new Dictionary<string, float[][]>
        {
            // Blue to red through cyan, green and yellow.
            ["Property"] = new[] { new[] { 0f, 0f, 1f, 1f }, new[] { 0f, 1f, 1f, 1f }, new[] { 0f, 1f, 0f, 1f }, new[] { 1f, 1f, 0f, 1f }, new[] { 1f, 0f, 0f, 1f } },
            ["Depth"] = new[] { new[] { 1f, 1f, 0.8f, 1f }, new[] { 0.2f, 0.6f, 0.2f, 1f }, new[] { 0f, 0.2f, 0.6f, 1f } },
            ["Gradient_Yellow"] = new[] { new[] { 1f, 1f, 1f, 1f }, new[] { 1f, 1f, 0f, 1f } },
            ["WhiteBlack"] = new[] { new[] { 1f, 1f, 1f, 1f }, new[] { 0f, 0f, 0f, 1f } },
            // One colour per class: sandstone, shale, limestone, coal.
            ["Facies"] = new[] { new[] { 1f, 0.85f, 0.3f, 1f }, new[] { 0.45f, 0.5f, 0.4f, 1f }, new[] { 0.55f, 0.75f, 1f, 1f }, new[] { 0.1f, 0.1f, 0.1f, 1f } },
        };

        private readonly Dictionary<string, ColorSet> m_colorSets = s_colorSets.ToDictionary(
            pair => pair.Key,
            pair => new ColorSet(pair.Key, pair.Value.Select(c => new ColorSetEntry(new Color(c[0], c[1], c[2], c[3]))).ToList()));

        /// <summary>
        /// False, with a null set, for a null or unknown name.
        /// </summary>
        public bool TryFindColorSet(string name, out ColorSet colorSet)
        {
            colorSet = null;
            return name != null && m_colorSets.TryGetValue(name, out colorSet);
        }
    }
}
