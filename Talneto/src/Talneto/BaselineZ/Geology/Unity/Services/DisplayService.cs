using Talneto.BaselineZ.Geology.Unity.Services.Interfaces;
using Talneto.BaselineZ.Platform.Unity.Utils;
using UnityEngine;

namespace Talneto.BaselineZ.Geology.Unity.Services
{
    /// <summary>
    /// Writes the viewer's shading values into the renderers' property blocks, where the shaders
    /// read them.
    /// </summary>
    public class DisplayService : IDisplayService
    {
        public const string NormalStrengthMinProperty = "_NormalStrengthMin";
        public const string NormalStrengthMaxProperty = "_NormalStrengthMax";
        public const string ClippableProperty = "_Clippable";
        public const string LogWidthProperty = "_LogWidth";
        public const string LogHeightProperty = "_LogHeight";
        public const string ColorSetProperty = "_ColorSet";

        private readonly IColorSetService m_colorSetService;

        public DisplayService(IColorSetService colorSetService)
        {
            m_colorSetService = colorSetService;
        }

        public void SetNormalStrength(GameObject gameObject, float min, float max, bool includeChildren)
        {
            RendererProperties.Set(gameObject, includeChildren, block =>
            {
                block.SetFloat(NormalStrengthMinProperty, min);
                block.SetFloat(NormalStrengthMaxProperty, max);
            });
        }

        /// <summary>
        /// The renderer's shader then cuts it at the clipping planes.
        /// </summary>
        public void RegisterAsClippable(Renderer renderer)
        {
            RendererProperties.Set(renderer, block => block.SetInt(ClippableProperty, 1));
        }

        /// <summary>
        /// Tells the log shader the object's scale, so its bands keep their size.
        /// </summary>
        public void UpdateLogShaderSize(Renderer renderer)
        {
            var scale = renderer.transform.localScale;
            RendererProperties.Set(renderer, block =>
            {
                block.SetFloat(LogWidthProperty, scale.x);
                block.SetFloat(LogHeightProperty, scale.y);
            });
        }

        /// <summary>
        /// Gives the object's renderers the colour set as a ramp texture, one pixel per entry,
        /// named after the set. An unknown name leaves them as they are.
        /// </summary>
        public void SetColorSet(GameObject gameObject, string colorSetName)
        {
            if (!m_colorSetService.TryFindColorSet(colorSetName, out var colorSet))
            {
                DebugTools.LogWarning("Colour set '" + colorSetName + "' not found for '" + gameObject.name + "'.");
                return;
            }
            var ramp = new Texture2D(colorSet.Entries.Count, 1, TextureFormat.RGBAHalf, false);
            ramp.name = colorSet.Name;
            for (int i = 0; i < colorSet.Entries.Count; i++)
                ramp.SetPixel(i, 0, colorSet.Entries[i].ColorBelow);
            ramp.wrapMode = TextureWrapMode.Clamp;
            ramp.filterMode = FilterMode.Bilinear;
            ramp.Apply(false, false);
            RendererProperties.Set(gameObject, true, block => block.SetTexture(ColorSetProperty, ramp));
        }
    }
}
