using UnityEngine;
using Zenject;

namespace Talneto.BaselineZ.Geology.Unity.Viewer.Label
{
    /// <summary>
    /// The labels of a well bore's cores, made from its prefab through the factory.
    /// </summary>
    public class WellCoreLabelCollectionHelper : MonoBehaviour
    {
        public class Factory : PlaceholderFactory<WellCoreLabelCollectionHelper> { }
    }
}
