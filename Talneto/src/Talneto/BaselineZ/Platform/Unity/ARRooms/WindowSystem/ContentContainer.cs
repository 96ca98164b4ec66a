using UnityEngine;
using Zenject;

namespace Talneto.BaselineZ.Platform.Unity.ARRooms.WindowSystem
{
    /// <summary>
    /// A window's content; the factory clones the ContentContainer prefab it is given.
    /// </summary>
    public class ContentContainer : MonoBehaviour
    {
        public class Factory : PlaceholderFactory<ContentContainer, ContentContainer> { }
    }
}
