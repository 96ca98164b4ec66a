using Talneto.BaselineZ.Platform.Core.Objects;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using UnityEngine;

namespace Talneto.BaselineZ.Platform.Unity.Services
{
    /// <summary>
    /// Holds the open project; opening and closing set it. The 3D space is made on first use.
    /// </summary>
    public class ProjectService : IProjectService
    {
        private GameObject m_space3D;

        public IProject Project { get; set; }

        public GameObject Space3D => m_space3D ?? (m_space3D = new GameObject("3D Space"));
    }
}
