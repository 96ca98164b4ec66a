/*
 * Builds a scene host from the services installer plus the factory installer part, starts it, and
 * then works only through the resolved container. It checks four things. Updaters and the surface
 * connection are transient, so each resolve gives a new instance. Each factory instantiates a copy
 * of its prefab and hands the given arguments to it. The well-core texture factory is one shared
 * instance, and the importer factories build a new importer on every Create. No test state is
 * shared, and the host log must stay empty throughout.
 */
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
using Talneto.BaselineZPlatform.Systems.MenuPanels.ProjectsPanel.Scripts.Filters;
using Talneto.BaselineZPlatform.Systems.MenuPanels.SessionPanel;
using Talneto.BaselineZPlatform.Systems.ProjectExplorer;
using Talneto.Host;
using UnityEngine;
using Xunit;
using Zenject;

namespace Talneto.Tests.App
{
    [Collection(SceneHostCollection.Name)]
    public class FactoryInstallerTests
    {
        [Fact]
        public void BindsTransientUpdatersAndFactoriesThatBuildFromTheirPrefabsWithTheirArguments()
        {
            var host = new SceneHost();
            // Both installers go into the same scene context before Start, so one container holds
            // the service bindings and the factory bindings.
            host.Install(host.CreateObject<ServicesInstaller>("Scene Context"), FactoryInstallerPart.CreateInstaller(host));
            host.Start();
            var container = host.Container;

            AssertNewPerResolve<GeoRefImageGameObjectUpdater>(container);
            AssertNewPerResolve<SurfaceViewModelConnection>(container);
            AssertNewPerResolve<SurfaceGameObjectUpdater>(container);
            AssertNewPerResolve<GeoTargetGameObjectUpdater>(container);
            AssertNewPerResolve<SeismicLine2DGameObjectUpdater>(container);
            AssertNewPerResolve<CoreLogGameObjectUpdater>(container);

            // Unity names an instantiated copy after its source plus "(Clone)", so the name shows
            // the factory copied a prefab called "Well Core Labels" rather than building a bare
            // object.
            Assert.Equal("Well Core Labels(Clone)", container.Resolve<WellCoreLabelCollectionHelper.Factory>().Create().name);
            Assert.Equal("View Model Item(Clone)", container.Resolve<ViewModelExplorerItem.Factory>().Create().name);

            var filter = new ProjectFilter();
            var button = container.Resolve<ActiveFilterButton.Factory>().Create(filter);
            Assert.Equal("Active Filter Button(Clone)", button.name);
            // Same, not just Equal: the factory passes the exact filter instance through to the
            // new button.
            Assert.Same(filter, button.ProjectFilter);
            var participant = container.Resolve<Participant.Factory>().Create("Ada");
            Assert.Equal(("Participant(Clone)", "Ada"), (participant.name, participant.UserName));

            // Here the test makes the source prefab itself and passes it to Create; the factory
            // must clone that argument, so the result is a different object named after it.
            var window = host.CreatePrefab("Chart Window").AddComponent<ContentContainer>();
            var content = container.Resolve<ContentContainer.Factory>().Create(window);
            Assert.NotSame(window, content);
            Assert.Equal("Chart Window(Clone)", content.name);

            var marker = host.CreatePrefab("Marker");
            var made = container.Resolve<BZProjectFactory>().Create(marker);
            Assert.NotSame(marker, made);
            Assert.Equal("Marker(Clone)", made.name);

            // Unlike the updaters above, two resolves give one instance, so this factory is bound
            // as a single shared object.
            Assert.Same(container.Resolve<WellCoreTextureFactory>(), container.Resolve<WellCoreTextureFactory>());
            var local = container.Resolve<LocalPresentationImporter.Factory>();
            Assert.NotSame(local.Create(), local.Create());
            var cloud = container.Resolve<CloudPresentationImporter.Factory>();
            Assert.NotSame(cloud.Create(), cloud.Create());
            // Nothing was written to the host log during install, start or any of the resolves and
            // creates above.
            Assert.Empty(host.Log);
        }

        /// <summary>
        /// Resolves twice: a non-null first result and a different second one together show a
        /// transient binding rather than a cached one.
        /// </summary>
        private static void AssertNewPerResolve<T>(DiContainer container) where T : class
        {
            var first = container.Resolve<T>();
            Assert.NotNull(first);
            Assert.NotSame(first, container.Resolve<T>());
        }
    }
}
