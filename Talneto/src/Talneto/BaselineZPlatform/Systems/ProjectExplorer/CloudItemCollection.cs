using UnityEngine;
using Zenject;

namespace Talneto.BaselineZPlatform.Systems.ProjectExplorer
{
    /// <summary>
    /// A collection of cloud items in the project explorer, made from its prefab through the factory.
    /// </summary>
    public class CloudItemCollection : MonoBehaviour
    {
        public class Factory : PlaceholderFactory<CloudItemCollection> { }
    }
}
