/*
 * Checks that WellCorePopUpFactory builds well-core panels and that the panels react to the room.
 * Scene installs the app's services and factories, adds the panel prefab and starts a SceneHost;
 * Create resolves the factory and blocks until the panel exists. Anchored panels sit at their
 * connection point inside the project space and are pulled back to it. Free panels keep a saved
 * placement. Close, toggle and reset animate over several frames and depend on ownership in the
 * Photon room. QueuedContext holds async continuations so a test can inspect the panel before and
 * after its core arrives.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Assets.Talneto.BaselineZPlatform.Installers;
using Photon.Pun;
using Talneto.BaselineZ.Geology.Core.Objects.Interfaces;
using Talneto.BaselineZ.Platform.Core.Objects;
using Talneto.BaselineZ.Platform.Unity.PopUps;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZ.Platform.Unity.Settings;
using Talneto.BaselineZ.Platform.Unity.UIControl.PopUpPanels;
using Talneto.BaselineZ.Platform.Unity.Utils;
using Talneto.Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Talneto.Tests.App
{
    [Collection(SceneHostCollection.Name)]
    public class WellCorePopUpTests
    {
        /// <summary>
        /// An Md of 2400.1 and a length of 2.8 give the subtitle range 2400.10 to 2402.90 and three
        /// strips.
        /// </summary>
        private static readonly ICore Core3 = new TestCore("Core 3", 2400.1f, 2.8f);

        [Fact]
        public void CreatePlacesAnAnchoredPanelAtItsConnectionAndFillsItWhenTheCoreArrives()
        {
            var host = Scene();
            var space = host.Container.Resolve<IProjectService>().Space3D.transform;
            // Moving and scaling the project space shows that the connection point is placed in
            // the space's local frame.
            space.position = new Vector3(10f, 0f, 0f);
            space.localScale = new Vector3(2f, 2f, 2f);
            var core = new TaskCompletionSource<ICore>();
            var context = new QueuedContext();
            var previous = SynchronizationContext.Current;
            // With this context installed, the continuation after the core task waits in the
            // queue, so the panel can be checked before the core is applied. The previous context
            // is restored in finally.
            SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                var panel = Create(host, new WellCorePopUp("A-12,3", "A-12 core 3", new Vector3(1f, 2f, 3f), () => core.Task));

                // The comma in the id becomes a dot in the object name.
                Assert.Equal("A-12.3", panel.name);
                Assert.Same(space, panel.transform.parent);
                Assert.True(panel.gameObject.activeSelf);
                // Local (1, 2, 3) scaled by 2 and shifted by (10, 0, 0) gives (12, 4, 6).
                Assert.Equal(new Vector3(12f, 4f, 6f), panel.transform.position);
                Assert.Equal(host.Container.Resolve<RuntimeVariableSettings>().DefaultWellCorePopUpSize, panel.transform.localScale);
                Assert.Equal("A-12 core 3", panel.TitleText.text);
                Assert.Equal("", panel.SubTitleText.text);
                Assert.Equal(0, panel.GridCollection.transform.childCount);

                // SetResult alone does not fill the panel; Run executes the queued continuation.
                core.SetResult(Core3);
                context.Run();

                Assert.Equal("Core 3: MD 2400.10 - 2402.90", panel.SubTitleText.text);
                var strips = Strips(panel);
                // The heights add up to 280, which is 100 per unit of the 2.8 core length, split
                // into strips of at most 100.
                Assert.Equal(new[] { 100, 100, 80 }, strips.ConvertAll(strip => strip.GetComponent<RawImage>().texture.height));
                // The strips are laid out on a grid: the second sits 0.1 to the right of the
                // first, and the third sits 0.1 below it.
                Assert.Equal(new Vector3(0.1f, 0f, 0f), strips[1].localPosition);
                Assert.Equal(new Vector3(0f, -0.1f, 0f), strips[2].localPosition);

                // Anchored, it is pulled back onto its connection after a frame.
                panel.transform.position = Vector3.zero;
                host.RunFrames(1);
                Assert.Equal(new Vector3(12f, 4f, 6f), panel.transform.position);
                Assert.Empty(host.Log);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        [Fact]
        public void CreatePutsAFreePanelAtItsSavedPlacementAndLeavesItThere()
        {
            var host = Scene();
            // A free panel takes its placement from these properties rather than from the
            // connection point.
            var popUp = new WellCorePopUp("A-12,4", "A-12 core 4", new Vector3(1f, 2f, 3f), () => Task.FromResult(Core3))
            {
                IsParented = false,
                PlacementPosition = new Vector3(5f, 0f, 1f),
                PlacementRotation = Quaternion.Euler(0f, 90f, 0f),
                PlacementScale = new Vector3(0.8f, 0.8f, 0.8f)
            };

            var panel = Create(host, popUp);
            // After two frames the panel is still at its placement, because a free panel is not
            // pulled back.
            host.RunFrames(2);

            Assert.False(panel.GetComponent<FollowProjectCollection>().IsParented);
            // A free panel's PhotonView synchronizes when its state changes.
            Assert.Equal(ViewSynchronization.UnreliableOnChange, panel.GetComponent<PhotonView>().Synchronization);
            Assert.Equal(new Vector3(5f, 0f, 1f), panel.transform.localPosition);
            Assert.Equal(popUp.PlacementRotation, panel.transform.localRotation);
            Assert.Equal(new Vector3(0.8f, 0.8f, 0.8f), panel.transform.localScale);
            Assert.Equal(3, panel.GridCollection.transform.childCount);
        }

        [Fact]
        public void CloseToggleAndResetGoThroughTheRoom()
        {
            var host = Scene();
            var settings = host.Container.Resolve<RuntimeVariableSettings>();
            var panel = Create(host, new WellCorePopUp("A-12,3", "A-12 core 3", new Vector3(1f, 2f, 3f), () => Task.FromResult(Core3)));
            // This is enough frames to finish one animation, plus one more. For example, a 0.5 s
            // animation at 0.1 s per frame gives 5 + 1 = 6.
            int frames = (int)System.Math.Ceiling(settings.AnimationLength / host.DeltaTime) + 1;

            panel.CloseButton.onClick.Invoke();
            host.RunFrames(1);
            // One frame into the close animation the content is still active; it is hidden only
            // when the animation ends.
            Assert.True(panel.PopUp.gameObject.activeSelf);
            host.RunFrames(frames);
            Assert.False(panel.PopUp.gameObject.activeSelf);
            Assert.Equal(settings.HiddenWellCorePopUpContentSize, panel.PopUp.localScale);
            // A closed panel turns its PhotonView synchronization off.
            Assert.Equal(ViewSynchronization.Off, panel.GetComponent<PhotonView>().Synchronization);

            panel.SetToggleState(true);
            host.RunFrames(frames);
            Assert.True(panel.PopUp.gameObject.activeSelf);
            Assert.Equal(Vector3.one, panel.PopUp.localScale);

            // Moving the panel and disabling its raycaster creates state that the reset must undo.
            panel.SetTransformValues(new Vector3(4f, 0f, 0f), Quaternion.identity, Vector3.one);
            panel.ManipulationMediator.ToggleGraphicRaycaster(false);
            panel.ResetButton.onClick.Invoke();
            host.RunFrames(frames);
            // The reset takes ownership, re-anchors the panel at its connection point with the
            // default size, and turns the raycaster back on.
            Assert.True(panel.GetComponent<PhotonView>().IsMine);
            Assert.True(panel.GetComponent<FollowProjectCollection>().IsParented);
            Assert.Equal(new Vector3(1f, 2f, 3f), panel.transform.localPosition);
            Assert.Equal(settings.DefaultWellCorePopUpSize, panel.transform.localScale);
            Assert.True(panel.ManipulationMediator.GetComponent<GraphicRaycaster>().enabled);
            Assert.Empty(host.Log);
        }

        [Fact]
        public void ARefusedResetNeitherMovesNorClosesThePanel()
        {
            var host = Scene();
            var panel = Create(host, new WellCorePopUp("A-12,3", "A-12 core 3", new Vector3(1f, 2f, 3f), () => Task.FromResult(Core3)));
            panel.SetTransformValues(new Vector3(4f, 0f, 0f), Quaternion.identity, Vector3.one);
            // The room now refuses ownership requests, so the reset cannot take the panel.
            PhotonNetwork.CurrentRoom.RefusesOwnership = true;

            // The refused reset is expected to finish at once, and thirty frames later the panel
            // is unchanged and still open.
            Assert.True(panel.Reset(true, true).IsCompleted);
            host.RunFrames(30);

            Assert.False(panel.GetComponent<PhotonView>().IsMine);
            Assert.False(panel.GetComponent<FollowProjectCollection>().IsParented);
            Assert.Equal(new Vector3(4f, 0f, 0f), panel.transform.localPosition);
            Assert.Equal(Vector3.one, panel.transform.localScale);
            Assert.True(panel.PopUp.gameObject.activeSelf);
        }

        /// <summary>
        /// The app's installers as Program runs them, the prefab in Resources, and the scene started.
        /// </summary>
        private static SceneHost Scene()
        {
            var host = new SceneHost();
            host.Install(host.CreateObject<ServicesInstaller>("Scene Context"), FactoryInstallerPart.CreateInstaller(host));
            WellCorePopUpPart.AddPrefab(host);
            host.Start();
            return host;
        }

        private static WellCorePopUpHelper Create(SceneHost host, WellCorePopUp popUp)
        {
            // Resolves the factory, makes a creator for this pop-up, and waits synchronously for
            // the panel.
            return host.Container.Resolve<WellCorePopUpFactory.Factory>().Create(popUp).Create().GetAwaiter().GetResult();
        }

        private static List<Transform> Strips(WellCorePopUpHelper panel)
        {
            // Collects the grid's children in index order.
            var strips = new List<Transform>();
            for (int i = 0; i < panel.GridCollection.transform.childCount; i++)
                strips.Add(panel.GridCollection.transform.GetChild(i));
            return strips;
        }

        /// <summary>
        /// Keeps posted continuations until Run, as Unity's main-thread context keeps them for the
        /// player loop.
        /// </summary>
        private sealed class QueuedContext : SynchronizationContext
        {
            /// <summary>
            /// Holds each callback with its state, in the order they were posted.
            /// </summary>
            private readonly Queue<(SendOrPostCallback Callback, object State)> m_posted = new Queue<(SendOrPostCallback, object)>();

            public override void Post(SendOrPostCallback d, object state)
            {
                m_posted.Enqueue((d, state));
            }

            public void Run()
            {
                // Loops until the queue is empty, so continuations posted while running also run.
                while (m_posted.Count > 0)
                {
                    var (callback, state) = m_posted.Dequeue();
                    callback(state);
                }
            }
        }

        private sealed class TestCore : ICore
        {
            public TestCore(string name, float md, float length)
            {
                Name = name;
                Md = md;
                Length = length;
            }

            public ItemId ItemId { get; } = new ItemId("core");
            public string Name { get; }
            public float Md { get; }
            public float Length { get; }
        }
    }
}
