using System;
using System.Threading.Tasks;
using Talneto.BaselineZ.Geology.Core.Objects.Interfaces;
using UnityEngine;

namespace Talneto.BaselineZ.Platform.Unity.PopUps
{
    /// <summary>
    /// What a drill-core panel shows and where: its id, its label, the point on the model it hangs
    /// from, whether it hangs there (the default) or sits freely at its saved placement, and the
    /// core, loaded when asked for.
    /// </summary>
    public class WellCorePopUp
    {
        private readonly Func<Task<ICore>> m_loadCore;

        public WellCorePopUp(string id, string labelName, Vector3 modelConnectionPosition, Func<Task<ICore>> loadCore)
        {
            ID = id;
            LabelName = labelName;
            ModelConnectionPosition = modelConnectionPosition;
            m_loadCore = loadCore;
        }

        public string ID { get; }

        public string LabelName { get; }

        /// <summary>
        /// In the space of the project's 3D collection.
        /// </summary>
        public Vector3 ModelConnectionPosition { get; }

        public bool IsParented { get; set; } = true;

        public Vector3 PlacementPosition { get; set; }

        public Quaternion PlacementRotation { get; set; } = Quaternion.identity;

        public Vector3 PlacementScale { get; set; } = Vector3.one;

        public Task<ICore> GetCore()
        {
            return m_loadCore();
        }
    }
}
