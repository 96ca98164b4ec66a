using UnityEngine;

namespace Talneto.BaselineZ.Geology.Unity.Services.Interfaces
{
    /// <summary>
    /// Sets how a property's values are drawn: discrete or continuous, the class bands and the
    /// class texture.
    /// </summary>
    public interface IPropertyService
    {
        void SetDiscreteProperty(Renderer renderer, bool isDiscrete);

        void SetNrOfContourLines(GameObject gameObject, bool includeChildren, int count);

        void SetTexture(Renderer renderer, Texture2D texture);
    }
}
