using UnityEngine;
using Zenject;

namespace Talneto.BaselineZPlatform.Systems.ProjectExplorer
{
    /// <summary>
    /// One view model's item in the project explorer, made from its prefab through the factory.
    /// </summary>
    public class ViewModelExplorerItem : MonoBehaviour
    {
        public class Factory : PlaceholderFactory<ViewModelExplorerItem> { }
    }
}
