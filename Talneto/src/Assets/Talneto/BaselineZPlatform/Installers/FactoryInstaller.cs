/*
 * Tells the Zenject container how viewer updaters, prefab-based UI components and several other
 * factories are created. The updater classes are bound as transient, so every resolve gets a fresh
 * instance. Each prefab factory instantiates a prefab assigned in the inspector and returns the
 * named component from it. In these bindings, the generic arguments before the result type are the
 * values callers pass to Create. The remaining bindings hand creation to custom factory classes,
 * to the container itself, or to one shared instance.
 */
using Talneto.BaselineZ.Geology.Unity.Viewer.Label;
using Talneto.BaselineZPlatform.Systems.MenuPanels.ProjectsPanel.Scripts.Filters;
using Talneto.BaselineZPlatform.Systems.MenuPanels.SessionPanel;
using Talneto.BaselineZPlatform.Systems.ProjectExplorer;
using Talneto.BaselineZPlatform.UIAssets.Scripts;
using Talneto.BaselineZ.Geology.MRTK;
using Talneto.BaselineZ.Geology.Unity.Viewer.Connections;
using Talneto.BaselineZ.Geology.Unity.Viewer.Updater;
using Talneto.BaselineZ.Geology.Unity.Viewer.Updaters;
using Talneto.BaselineZ.Geology.Unity.Viewer.ViewModels;
using UnityEngine;
using Zenject;
using Talneto.BaselineZ.Platform.Unity.UIControl.PopUpPanels;
using Talneto.BaselineZ.Platform.Unity.UIControl.PopUpPanels.GameObjects;
using Talneto.BaselineZ.Platform.MRTK.UIControl.PopUpPanels.Textures;
using Talneto.BaselineZ.Platform.Unity.Presentation.Scripts;
using Assets.Talneto.BaselineZPlatform.Geology.Unity.Viewer.Updaters;
using UnityEngine.UI;

namespace Assets.Talneto.BaselineZPlatform.Installers
{
    public class FactoryInstaller : MonoInstaller
    {
        [SerializeField] private GameObjectFactoryAssets m_gameObjectFactoryAssets;
        [SerializeField] private ActiveFilterButton m_activeFilterButton;
        [SerializeField] private Participant m_participantPrefab;
        [SerializeField] private CollapsableAdmin m_collapsableAdmin;
        [SerializeField] private CollapsableViewModel m_collapsableViewModel;
        [SerializeField] private ViewModelCollection m_viewModelCollection;
        [SerializeField] private ViewModelExplorerItem m_viewModelItem;
        [SerializeField] private FileAdminEntry m_fileAdminEntry;
        [SerializeField] private CloudItemCollection m_cloudItemCollection;
        [SerializeField] private ExpandableDivider m_expandableDivider;
        [SerializeField] private ContentButton m_contentButton;

        public override void InstallBindings()
        {
            // With transient binding, each injection point or factory call gets its own updater,
            // so per-object state such as a spawned-log cache is never shared between objects.
            Container.Bind<GeoRefImageGameObjectUpdater>().AsTransient();
            Container.Bind<SurfaceViewModelConnection>().AsTransient();
            Container.Bind<SurfaceGameObjectUpdater>().AsTransient();
            Container.Bind<GeoTargetGameObjectUpdater>().AsTransient();
            Container.Bind<SeismicLine2DGameObjectUpdater>().AsTransient();
            Container.Bind<CoreLogGameObjectUpdater>().AsTransient();


            // Instantiates the asset's prefab and returns its WellCoreLabelCollectionHelper
            // component; the fully qualified name selects the Label namespace's type.
            Container.BindFactory<global::Talneto.BaselineZ.Geology.Unity.Viewer.Label.WellCoreLabelCollectionHelper, WellCoreLabelCollectionHelper.Factory>()
                .FromComponentInNewPrefab(m_gameObjectFactoryAssets.WellCoreLabelCollectionHelperAsset);

            // Create takes a ProjectFilter and passes it into the new button's injection.
            Container.BindFactory<global::Talneto.BaselineZPlatform.Systems.MenuPanels.ProjectsPanel.Scripts.Filters.ProjectFilter, ActiveFilterButton, ActiveFilterButton.Factory>()
                .FromComponentInNewPrefab(m_activeFilterButton);

            // Participant instances take a single string argument at Create.
            Container.BindFactory<string, Participant, Participant.Factory>()
                .FromComponentInNewPrefab(m_participantPrefab);

            Container.BindFactory<CollapsableAdmin, CollapsableAdmin.Factory>()
                .FromComponentInNewPrefab(m_collapsableAdmin);

            Container.BindFactory<FileAdminEntry, FileAdminEntry.Factory>()
                .FromComponentInNewPrefab(m_fileAdminEntry);

            Container.BindFactory<CloudItemCollection, CloudItemCollection.Factory>()
                .FromComponentInNewPrefab(m_cloudItemCollection);

            Container.BindFactory<CollapsableViewModel, CollapsableViewModel.Factory>()
                .FromComponentInNewPrefab(m_collapsableViewModel);

            Container.BindFactory<ViewModelCollection, ViewModelCollection.Factory>()
                .FromComponentInNewPrefab(m_viewModelCollection);

            Container.BindFactory<ViewModelExplorerItem, ViewModelExplorerItem.Factory>()
                .FromComponentInNewPrefab(m_viewModelItem);

            Container.BindFactory<ExpandableDivider, ExpandableDivider.Factory>()
                .FromComponentInNewPrefab(m_expandableDivider);

            Container.BindFactory<ContentButton, ContentButton.Factory>()
                .FromComponentInNewPrefab(m_contentButton);



            // The ContentContainer passed to Create serves as the prefab that Zenject's
            // PrefabFactory instantiates, so each call can spawn a different prefab.
            Container.BindFactory<global::Talneto.BaselineZ.Platform.Unity.ARRooms.WindowSystem.ContentContainer, global::Talneto.BaselineZ.Platform.Unity.ARRooms.WindowSystem.ContentContainer, global::Talneto.BaselineZ.Platform.Unity.ARRooms.WindowSystem.ContentContainer.Factory>()
                .FromFactory<PrefabFactory<global::Talneto.BaselineZ.Platform.Unity.ARRooms.WindowSystem.ContentContainer>>();

            // Object here is UnityEngine.Object; the custom BZProjectFactory maps the passed
            // object to a GameObject.
            Container.BindFactory<Object, GameObject, global::Talneto.BaselineZ.Platform.Unity.Factories.BZProjectFactory>()
                .FromFactory<global::Talneto.BaselineZ.Platform.Unity.Factories.BZProjectFactory>();

            // The container constructs a new WellCorePopUpFactory on each call, giving it the
            // WellCorePopUp argument.
            Container.BindFactory<global::Talneto.BaselineZ.Platform.Unity.PopUps.WellCorePopUp, global::Talneto.BaselineZ.Platform.Unity.UIControl.PopUpPanels.WellCorePopUpFactory, global::Talneto.BaselineZ.Platform.Unity.UIControl.PopUpPanels.WellCorePopUpFactory.Factory>()
                .AsTransient();

            // AsSingle shares one texture factory across every consumer in this container.
            Container.Bind<global::Talneto.BaselineZ.Platform.MRTK.UIControl.PopUpPanels.Textures.WellCoreTextureFactory>()
            .AsSingle();

            // No source is given, so the container builds the importers directly and injects their
            // dependencies.
            Container.BindFactory<LocalPresentationImporter, LocalPresentationImporter.Factory>();
            Container.BindFactory<CloudPresentationImporter, CloudPresentationImporter.Factory>();

        }
    }
}
