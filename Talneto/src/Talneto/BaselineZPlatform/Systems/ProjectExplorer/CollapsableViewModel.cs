using UnityEngine;
using Zenject;

namespace Talneto.BaselineZPlatform.Systems.ProjectExplorer
{
    /// <summary>
    /// A collapsable group of view models in the project explorer, made from its prefab through the factory.
    /// </summary>
    public class CollapsableViewModel : MonoBehaviour
    {
        public class Factory : PlaceholderFactory<CollapsableViewModel> { }
    }
}
