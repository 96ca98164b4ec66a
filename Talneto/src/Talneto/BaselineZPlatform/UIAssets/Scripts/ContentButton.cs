using UnityEngine;
using Zenject;

namespace Talneto.BaselineZPlatform.UIAssets.Scripts
{
    /// <summary>
    /// A button that opens a piece of content, made from its prefab through the factory.
    /// </summary>
    public class ContentButton : MonoBehaviour
    {
        public class Factory : PlaceholderFactory<ContentButton> { }
    }
}
