/*
 * Sets up the scene's FactoryInstaller and exercises its bindings. CreateInstaller makes one named
 * prefab for each serialized field, each carrying the matching component, and writes them into the
 * installer's private fields by name; Program installs it after the services installer. Build
 * resolves each updater type twice to see whether it is new per resolve, creates one object
 * through each factory, and checks that the texture factory is shared while importers are fresh on
 * each Create. The result is a single summary line, read after the frames.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Talneto.BaselineZPlatform.Geology.Unity.Viewer.Updaters;
using Assets.Talneto.BaselineZPlatform.Installers;
using Talneto.BaselineZ.Geology.Unity.Viewer.Connections;
using Talneto.BaselineZ.Geology.Unity.Viewer.Label;
using Talneto.BaselineZ.Geology.Unity.Viewer.Updater;
using Talneto.BaselineZ.Geology.Unity.Viewer.Updaters;
using Talneto.BaselineZ.Platform.MRTK.UIControl.PopUpPanels.Textures;
using Talneto.BaselineZ.Platform.Unity.ARRooms.WindowSystem;
using Talneto.BaselineZ.Platform.Unity.Factories;
using Talneto.BaselineZ.Platform.Unity.Presentation.Scripts;
using Talneto.BaselineZ.Platform.Unity.UIControl.PopUpPanels.GameObjects;
using Talneto.BaselineZPlatform.Systems.MenuPanels.ProjectsPanel.Scripts.Filters;
using Talneto.BaselineZPlatform.Systems.MenuPanels.SessionPanel;
using Talneto.BaselineZPlatform.Systems.ProjectExplorer;
using Talneto.BaselineZPlatform.UIAssets.Scripts;
using UnityEngine;

namespace Talneto.Host
{
    /// <summary>
    /// The scene's FactoryInstaller with its prefabs set, as the scene file sets them, and a demo
    /// part that resolves each of its bindings.
    /// </summary>
    public static class FactoryInstallerPart
    {
        /// <summary>
        /// A FactoryInstaller on its own scene object, each serialized prefab a prefab of that name
        /// carrying the component.
        /// </summary>
        public static FactoryInstaller CreateInstaller(SceneHost host)
        {
            // A local helper that makes a new prefab with the given name and returns the added
            // component, so the component can go straight into a serialized field.
            T Prefab<T>(string name) where T : Component => host.CreatePrefab(name).AddComponent<T>();
            // Set writes by field name, so each string has to match a serialized field of the
            // installer exactly; each call returns the installer for the next one in the chain.
            return host.CreateObject<FactoryInstaller>("Factory Installer")
                .Set("m_gameObjectFactoryAssets", new GameObjectFactoryAssets { WellCoreLabelCollectionHelperAsset = Prefab<WellCoreLabelCollectionHelper>("Well Core Labels") })
                .Set("m_activeFilterButton", Prefab<ActiveFilterButton>("Active Filter Button"))
                .Set("m_participantPrefab", Prefab<Participant>("Participant"))
                .Set("m_collapsableAdmin", Prefab<CollapsableAdmin>("Collapsable Admin"))
                .Set("m_collapsableViewModel", Prefab<CollapsableViewModel>("Collapsable View Model"))
                .Set("m_viewModelCollection", Prefab<ViewModelCollection>("View Model Collection"))
                .Set("m_viewModelItem", Prefab<ViewModelExplorerItem>("View Model Item"))
                .Set("m_fileAdminEntry", Prefab<FileAdminEntry>("File Admin Entry"))
                .Set("m_cloudItemCollection", Prefab<CloudItemCollection>("Cloud Item Collection"))
                .Set("m_expandableDivider", Prefab<ExpandableDivider>("Expandable Divider"))
                .Set("m_contentButton", Prefab<ContentButton>("Content Button"));
        }

        /// <summary>
        /// Resolves every updater twice, creates one object through each factory (a filter and a
        /// name passed in, a window prefab and a marker prefab given), and resolves the texture
        /// factory twice.
        /// </summary>
        public static Func<string> Build(SceneHost host)
        {
            var container = host.Container;
            // Resolves T twice and is true when the two results are different objects, as with a
            // transient binding; a cached or single binding gives false.
            bool NewEach<T>() => !ReferenceEquals(container.Resolve<T>(), container.Resolve<T>());
            // Six updater types are checked; the summary counts how many of them came back new,
            // for example "6 of 6" when all are transient.
            var updaters = new[]
            {
                NewEach<GeoRefImageGameObjectUpdater>(), NewEach<SurfaceViewModelConnection>(), NewEach<SurfaceGameObjectUpdater>(),
                NewEach<GeoTargetGameObjectUpdater>(), NewEach<SeismicLine2DGameObjectUpdater>(), NewEach<CoreLogGameObjectUpdater>()
            };

            var filter = new ProjectFilter();
            // The filter goes in as the factory's argument, and the summary checks that the button
            // holds that same object.
            var button = container.Resolve<ActiveFilterButton.Factory>().Create(filter);
            // The string is the factory's argument and arrives in Participant.Construct as
            // UserName, which the summary prints back.
            var participant = container.Resolve<Participant.Factory>().Create("Ada");
            // These factories take no arguments, and each Create builds its object from a prefab
            // set in CreateInstaller.
            var made = new List<Component>
            {
                container.Resolve<WellCoreLabelCollectionHelper.Factory>().Create(),
                container.Resolve<CollapsableAdmin.Factory>().Create(),
                container.Resolve<FileAdminEntry.Factory>().Create(),
                container.Resolve<CloudItemCollection.Factory>().Create(),
                container.Resolve<CollapsableViewModel.Factory>().Create(),
                container.Resolve<ViewModelCollection.Factory>().Create(),
                container.Resolve<ViewModelExplorerItem.Factory>().Create(),
                container.Resolve<ExpandableDivider.Factory>().Create(),
                container.Resolve<ContentButton.Factory>().Create(),
            };

            // The window prefab is not serialized in the installer; it is passed to
            // ContentContainer.Factory.Create as the argument.
            var window = host.CreatePrefab("Chart Window").AddComponent<ContentContainer>();
            var content = container.Resolve<ContentContainer.Factory>().Create(window);
            // BZProjectFactory gets a bare prefab, and the summary prints the name of the object
            // it returns.
            var marker = container.Resolve<BZProjectFactory>().Create(host.CreatePrefab("Marker"));
            // True when both resolves return one object, as with a single binding.
            bool oneTextureFactory = ReferenceEquals(container.Resolve<WellCoreTextureFactory>(), container.Resolve<WellCoreTextureFactory>());
            var local = container.Resolve<LocalPresentationImporter.Factory>();
            var cloud = container.Resolve<CloudPresentationImporter.Factory>();
            // Each importer factory's Create is called twice, and both pairs have to differ for
            // this to be true.
            bool newImporters = !ReferenceEquals(local.Create(), local.Create()) && !ReferenceEquals(cloud.Create(), cloud.Create());

            // The line is assembled when the closure runs, after the frames, from values that were
            // all captured at build time.
            return () => updaters.Count(isNew => isNew) + " of " + updaters.Length + " updaters new per resolve; made "
                + string.Join(", ", made.Select(Describe)) + ", " + Describe(button) + " with its filter " + ReferenceEquals(button.ProjectFilter, filter)
                + ", " + Describe(participant) + " for '" + participant.UserName + "'; content " + Describe(content)
                + "; project factory made '" + marker.name + "'; one texture factory " + oneTextureFactory + "; new importers per Create " + newImporters;
        }

        private static string Describe(Component component)
        {
            // Prints the component's type name followed by its object's name.
            return component.GetType().Name + " '" + component.name + "'";
        }
    }
}
