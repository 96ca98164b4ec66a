using UnityEngine;
using Zenject;

namespace Talneto.BaselineZPlatform.UIAssets.Scripts
{
    /// <summary>
    /// A divider that expands and collapses the UI below it, made from its prefab through the factory.
    /// </summary>
    public class ExpandableDivider : MonoBehaviour
    {
        public class Factory : PlaceholderFactory<ExpandableDivider> { }
    }
}
