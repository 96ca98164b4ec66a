// Stand-in for Zenject's IInstaller and MonoInstaller: classes that add bindings to the container they are given.
using UnityEngine;

namespace Zenject
{
    public interface IInstaller
    {
        void InstallBindings();
    }

    /// <summary>
    /// An installer that sits on a scene object, with its prefabs in serialized fields. Container
    /// is injected before InstallBindings runs.
    /// </summary>
    public abstract class MonoInstaller : MonoBehaviour, IInstaller
    {
        [Inject] private DiContainer m_Container;

        protected DiContainer Container
        {
            get { return m_Container; }
        }

        public abstract void InstallBindings();
    }
}
