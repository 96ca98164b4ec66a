using Talneto.BaselineZ.Platform.Core.Objects;
using UnityEngine;

namespace Talneto.BaselineZ.Platform.Unity.Services.Interfaces
{
    /// <summary>
    /// The open project, null while none is open, and the scene object its 3D content hangs under.
    /// </summary>
    public interface IProjectService
    {
        IProject Project { get; }

        GameObject Space3D { get; }
    }
}
