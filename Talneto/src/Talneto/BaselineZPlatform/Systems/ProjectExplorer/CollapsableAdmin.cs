using UnityEngine;
using Zenject;

namespace Talneto.BaselineZPlatform.Systems.ProjectExplorer
{
    /// <summary>
    /// A collapsable section of the project explorer's admin view, made from its prefab through the factory.
    /// </summary>
    public class CollapsableAdmin : MonoBehaviour
    {
        public class Factory : PlaceholderFactory<CollapsableAdmin> { }
    }
}
