/*
 * Writes a property's drawing settings into the renderers' material property blocks through
 * RendererProperties, so each call changes one shader value and keeps the others the block already
 * holds.
 */
using Talneto.BaselineZ.Geology.Unity.Services.Interfaces;
using UnityEngine;

namespace Talneto.BaselineZ.Geology.Unity.Services
{
    /// <summary>
    /// Writes how a property is drawn into the renderers' property blocks, where the shaders read
    /// it.
    /// </summary>
    public class PropertyService : IPropertyService
    {
        /// <summary>
        /// Shader property names the values are written under; a renamed shader property needs the
        /// same name here.
        /// </summary>
        public const string DiscreteProperty = "_Discrete";
        public const string ContourLinesProperty = "_NrOfContourLines";
        public const string TextureProperty = "_MainTex";

        public void SetDiscreteProperty(Renderer renderer, bool isDiscrete)
        {
            // Stored as an int: 1 for discrete, 0 for continuous.
            RendererProperties.Set(renderer, block => block.SetInt(DiscreteProperty, isDiscrete ? 1 : 0));
        }

        public void SetNrOfContourLines(GameObject gameObject, bool includeChildren, int count)
        {
            RendererProperties.Set(gameObject, includeChildren, block => block.SetInt(ContourLinesProperty, count));
        }

        public void SetTexture(Renderer renderer, Texture2D texture)
        {
            RendererProperties.Set(renderer, block => block.SetTexture(TextureProperty, texture));
        }
    }
}
