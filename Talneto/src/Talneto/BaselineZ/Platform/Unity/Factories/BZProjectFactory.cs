using UnityEngine;
using Zenject;
using Object = UnityEngine.Object;

namespace Talneto.BaselineZ.Platform.Unity.Factories
{
    /// <summary>
    /// Makes a scene object from any prefab, injected from the container like the scene's own
    /// objects. It does the work itself, so it serves both as the bound factory and as the IFactory
    /// it is bound FromFactory.
    /// </summary>
    public class BZProjectFactory : PlaceholderFactory<Object, GameObject>, IFactory<Object, GameObject>
    {
        private DiContainer m_container;

        [Inject]
        public void Construct(DiContainer container)
        {
            m_container = container;
        }

        public override GameObject Create(Object prefab)
        {
            return m_container.InstantiatePrefab(prefab);
        }
    }
}
