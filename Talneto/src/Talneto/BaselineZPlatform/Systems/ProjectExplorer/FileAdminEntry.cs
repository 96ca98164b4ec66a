using UnityEngine;
using Zenject;

namespace Talneto.BaselineZPlatform.Systems.ProjectExplorer
{
    /// <summary>
    /// One file's entry in the project explorer's admin view, made from its prefab through the factory.
    /// </summary>
    public class FileAdminEntry : MonoBehaviour
    {
        public class Factory : PlaceholderFactory<FileAdminEntry> { }
    }
}
