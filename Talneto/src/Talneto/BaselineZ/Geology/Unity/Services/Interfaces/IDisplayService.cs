using UnityEngine;

namespace Talneto.BaselineZ.Geology.Unity.Services.Interfaces
{
    /// <summary>
    /// Sets how the viewer's objects are shaded: normals, clipping, a log's size and colour set.
    /// </summary>
    public interface IDisplayService
    {
        void SetNormalStrength(GameObject gameObject, float min, float max, bool includeChildren);

        void RegisterAsClippable(Renderer renderer);

        void UpdateLogShaderSize(Renderer renderer);

        void SetColorSet(GameObject gameObject, string colorSetName);
    }
}
