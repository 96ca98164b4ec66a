using UnityEngine;
using Zenject;

namespace Talneto.BaselineZPlatform.Systems.ProjectExplorer
{
    /// <summary>
    /// A collection of view models in the project explorer, made from its prefab through the factory.
    /// </summary>
    public class ViewModelCollection : MonoBehaviour
    {
        public class Factory : PlaceholderFactory<ViewModelCollection> { }
    }
}
