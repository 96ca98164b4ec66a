/*
 * Builds the scene object for one WellCorePopUp record. The constructor copies the ID, connection
 * position and label from the record, and Zenject supplies the services through Construct and the
 * nested Factory. Create instantiates the prefab, fills in the helper and network ID, attaches a
 * FollowProjectCollection, calls Init, and places the object at its connection point or at its
 * stored placement. Core data loads afterwards without being awaited, so the returned helper's
 * labels and textures fill in later.
 */
using Talneto.BaselineZ.Geology.Core.Objects;
using Talneto.BaselineZ.Platform.Unity.Factories;
using Talneto.BaselineZ.Platform.Unity.Networking;
using Talneto.BaselineZ.Platform.Unity.PopUps;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZ.Platform.Unity.Settings;
using Talneto.BaselineZ.Platform.Unity.Utils;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using UnityEngine;
using Zenject;
using BaseGrid = Talneto.BaselineZ.Platform.Unity.Grids.BaseGrid;

namespace Talneto.BaselineZ.Platform.Unity.UIControl.PopUpPanels
{
    public class WellCorePopUpFactory
    {
        private RuntimeVariableSettings m_runtimeVariableSettings;
        private BZProjectFactory m_projectFactory;
        private IProjectService m_projectService;
        private ApplicationType m_appType;

        private string m_prefabName = "Well Core Pop-up";

        public WellCorePopUp WellCorePopUp { get; private set; }
        public string ID { get; private set; }
        public Vector3 InitPosition { get; private set; }
        public string LabelName { get; private set; }


        [Inject]
        public void Construct(RuntimeVariableSettings runTimeSettings, BZProjectFactory projectFactory, ApplicationType appType, IProjectService projectService)
        {
            m_runtimeVariableSettings = runTimeSettings;
            m_projectFactory = projectFactory;
            m_appType = appType;
            m_projectService = projectService;
        }


        /// <summary>
        /// ID, position and label are copied now, but the record itself is kept, so IsParented and
        /// the placement values are read when Create runs.
        /// </summary>
        public WellCorePopUpFactory(WellCorePopUp wellCorePopUp)
        {
            WellCorePopUp = wellCorePopUp;
            ID = wellCorePopUp.ID;
            InitPosition = wellCorePopUp.ModelConnectionPosition;
            LabelName = wellCorePopUp.LabelName;
        }

        public async Task<WellCorePopUpHelper> Create()
        {
            // The prefab comes from Resources by name; a missing or renamed asset makes the Create
            // call or the GetComponent after it fail.
            var target = m_projectFactory.Create(Resources.Load(m_prefabName));
            var wellCorePopUpHelper = target.GetComponent<WellCorePopUpHelper>();

            wellCorePopUpHelper.WellCorePopUp = WellCorePopUp;

            target.SetActive(true);
            // Commas in the ID become dots in the object name only, so "a,b" gives "a.b". UniqueID
            // below keeps the raw ID.
            target.name = ID.Replace(",", ".");
            wellCorePopUpHelper.Label = LabelName;
            target.transform.SetParent(m_projectService.Space3D.transform);


            target.GetComponent<PhotonLocalTransform>().UniqueID = ID;

            // This component must exist before SetTransformValues runs, because ChangeParent
            // fetches it with GetComponent.
            var followProjectCollection = target.AddComponent<FollowProjectCollection>();
            followProjectCollection.Init(InitPosition);

            wellCorePopUpHelper.Init();

            // A parented pop-up goes to the connection object's world position at the default
            // size. Otherwise the stored placement is applied instantly, which also detaches it
            // and turns sync on.
            if (WellCorePopUp.IsParented)
            {

                target.transform.position = followProjectCollection.ObjectConnection.transform.position;
                target.transform.localScale = m_runtimeVariableSettings.DefaultWellCorePopUpSize; 
            }
            else
            {
                wellCorePopUpHelper.SetTransformValues(WellCorePopUp.PlacementPosition, WellCorePopUp.PlacementRotation, WellCorePopUp.PlacementScale, null, true);
            }

            // Not awaited (async void), so Create returns before the core loads, and any failure
            // there is not seen by the caller.
            AwaitForCore(wellCorePopUpHelper, WellCorePopUp);
            return wellCorePopUpHelper;
        }


        /// <summary>
        /// Labels and textures are applied from the loaded core before the grid collection is
        /// refreshed.
        /// </summary>
        private async void AwaitForCore(WellCorePopUpHelper helper, WellCorePopUp wellCorePopUp)
        {
            var core = await wellCorePopUp.GetCore();
            helper.UpdateLabels(core);
            helper.AddTextures(core);
            helper.GridCollection.UpdateCollection();
        }


        /// <summary>
        /// Zenject factory: Create takes a WellCorePopUp and returns a new instance, with Construct
        /// injected after the constructor runs.
        /// </summary>
        public class Factory : PlaceholderFactory<WellCorePopUp, WellCorePopUpFactory> { }

    }
}
