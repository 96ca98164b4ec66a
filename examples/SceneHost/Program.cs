using System;
using System.Collections.Generic;
using Assets.Talneto.BaselineZPlatform.Installers;
using Assets.Talneto.BaselineZPlatform.Platform.MRTK.UIControl.SignIn;
using Assets.Talneto.BaselineZPlatform.Platform.Unity.GenericPopUpSystem.Scripts;
using Assets.Talneto.BaselineZPlatform.Platform.Unity.GenericPopUpSystem.Scripts.Services;
using Talneto.BaselineZ.Platform.Core.Objects;
using Talneto.BaselineZ.Platform.HEAD.Systems.Presentation.Scripts;
using Talneto.BaselineZ.Platform.Unity.Presentation.Scripts.Service;
using Talneto.BaselineZ.Platform.Unity.Services;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZHead.VRCamera;
using Talneto.BaselineZPlatform.Platform.Unity.Services.Interfaces;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace Talneto.Host
{
    /// <summary>
    /// The demo scene: the app's installers and a short list of scene parts. Each part builds its
    /// objects in the host and returns a line to print once the frames have run; add a script by
    /// adding a part.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The app's installers, in the order its scene context runs them.
        /// </summary>
        private static IInstaller[] Installers(SceneHost host)
        {
            return new IInstaller[] { host.CreateObject<ServicesInstaller>("Scene Context") };
        }

        private static readonly List<(string Name, Func<SceneHost, Func<string>> Build)> Parts = new List<(string, Func<SceneHost, Func<string>>)>
        {
            ("PasswordTextFieldHelper", PasswordTextField),
            ("MenusActiveOnHEADService", MenusActive),
            ("FinishPresentationButton", FinishPresentation),
            ("StereoCameraController", StereoCamera),
            ("GenericPopupController", GenericPopup),
        };

        public static int Main()
        {
            var host = new SceneHost { Trace = line => Console.WriteLine("  " + line) };
            host.Install(Installers(host));
            var results = new List<(string Name, Func<string> Result)>();
            foreach (var part in Parts)
                results.Add((part.Name, part.Build(host)));

            Console.WriteLine("Starting the scene:");
            host.Start();
            host.RunFrames(3);
            Console.WriteLine("After " + host.FrameCount + " frames:");
            foreach (var result in results)
                Console.WriteLine("  " + result.Name + ": " + result.Result());
            return 0;
        }

        /// <summary>
        /// Types into the input field; the helper copies it to the display field each frame.
        /// </summary>
        private static Func<string> PasswordTextField(SceneHost host)
        {
            var helper = host.CreateObject<PasswordTextFieldHelper>("Password");
            helper.InputField = host.CreateObject<TMP_InputField>("Input", helper.transform);
            helper.ShowResultField = host.CreateObject<TextMeshProUGUI>("Shown", helper.transform);
            helper.InputField.text = "s3cret";
            return () => "typed '" + helper.InputField.text + "', shown '" + helper.ShowResultField.text + "'";
        }

        /// <summary>
        /// Drives the services the menus listen to and notes whether the menus should show after
        /// each step; after the project closes, waits out the panel delay.
        /// </summary>
        private static Func<string> MenusActive(SceneHost host)
        {
            var menus = host.Container.Resolve<IMenusActiveService>();
            var progress = host.Container.Resolve<ProgressMonitorService>();
            var presentation = host.Container.Resolve<PresentationSetupService>();
            var placement = host.Container.Resolve<PlacementService>();
            host.Container.Resolve<ProjectService>().Project = new DemoProject();
            var steps = new List<string>();
            Action<string> note = step => steps.Add(step + ": " + (menus.ShouldMenuBeActive ? "shown" : "hidden"));
            return () =>
            {
                progress.ProgressType = ProgressType.LOADING;
                note("LOADING");
                progress.ProgressType = ProgressType.NONE;
                note("NONE");
                placement.RepositionRoom();
                note("repositioning");
                placement.PlaceRoom();
                note("placed");
                presentation.SelectedPresentationRole = PresentationRole.CREATOR;
                note("role CREATOR");
                presentation.SelectedPresentationRole = PresentationRole.MODERATOR;
                note("role MODERATOR");
                placement.RepositionRoom();
                host.Container.Resolve<IProjectOpenAndCloseService>().CloseProject(null, true, true);
                note("repositioning, project closed");
                host.RunFrames(30);
                note("0.5 s later");
                return string.Join(", ", steps);
            };
        }

        /// <summary>
        /// Clicks the button as an editor in a presentation room, then as a viewer.
        /// </summary>
        private static Func<string> FinishPresentation(SceneHost host)
        {
            var button = host.CreateObject<FinishPresentationButton>("Finish Presentation");
            var presentation = host.Container.Resolve<PresentationSetupService>();
            var projects = host.Container.Resolve<ProjectService>();
            return () =>
            {
                projects.Project = new DemoProject();
                presentation.IsPresentationRoom = true;
                presentation.CanEdit = true;
                presentation.SelectedPresentationRole = PresentationRole.MODERATOR;
                button.GetComponent<Button>().onClick.Invoke();
                string asEditor = "editor click: role " + presentation.SelectedPresentationRole + ", project " + (projects.Project == null ? "closed" : "open");
                presentation.CanEdit = false;
                button.GetComponent<Button>().onClick.Invoke();
                return asEditor + "; viewer click: project " + (projects.Project == null ? "closed" : "open");
            };
        }

        /// <summary>
        /// Two displays; the second camera may show in the "Viewer" scene only, and not while the
        /// PC UI is up.
        /// </summary>
        private static Func<string> StereoCamera(SceneHost host)
        {
            host.SetDisplays((1920, 1080), (2560, 1440));
            var controller = host.CreateObject<StereoCameraController>("Stereo Cameras");
            var secondary = host.CreateObject<Camera>("Second Camera", controller.transform);
            host.SetField(controller, "m_mainCamera", host.CreateObject<Camera>("Main Camera", controller.transform));
            host.SetField(controller, "m_secondaryCamera", secondary);
            host.SetField(controller, "m_sceneToEnableSecondCamera", "Viewer");
            Func<string> state = () => secondary.clearFlags == CameraClearFlags.Skybox ? "shows" : "blank";
            return () =>
            {
                string result = "on display " + secondary.targetDisplay + ", in '" + host.ActiveSceneName + "': " + state();
                host.ActiveSceneName = "Viewer";
                host.RunFrames(1);
                result += ", in 'Viewer': " + state();
                var menus = host.Container.Resolve<IMenusActiveService>();
                menus.IsPCUIActive = true;
                host.RunFrames(1);
                result += ", PC UI up: " + state();
                menus.IsPCUIActive = false;
                host.RunFrames(1);
                return result + ", PC UI down: " + state();
            };
        }

        /// <summary>
        /// Shows a popup through the service, hides it, and shows it again halfway through a hide.
        /// </summary>
        private static Func<string> GenericPopup(SceneHost host)
        {
            var saved = host.CreatePrefab("Saved").AddComponent<GenericPopupBuilder>();
            saved.Title = "Saved";
            saved.Message = "The room was saved.";
            var controller = host.CreateObject<GenericPopupController>("Popup");
            var group = controller.gameObject.AddComponent<CanvasGroup>();
            var composition = controller.gameObject.AddComponent<GenericPopupComposition>();
            var title = host.CreateObject<TextMeshProUGUI>("Title", controller.transform);
            host.SetField(composition, "m_title", title);
            host.SetField(composition, "m_message", host.CreateObject<TextMeshProUGUI>("Message", controller.transform));
            host.SetField(controller, "m_genericPopupComposition", composition);
            host.SetField(controller, "popups", new[] { saved });
            host.SetField(controller, "canvasGroup", group);
            Func<string> state = () => (controller.gameObject.activeSelf ? "active" : "inactive") + " alpha " + group.alpha.ToString("0.##");
            return () =>
            {
                var popups = host.Container.Resolve<IGenericPopupService>();
                string result = "at start " + state();
                popups.ShowPopup("Saved");
                host.RunFrames(20);
                result += "; shown '" + title.text + "': " + state();
                popups.HidePopup(0.3f);
                host.RunFrames(9);
                result += "; hiding: " + state();
                popups.ShowPopup("Saved");
                host.RunFrames(20);
                result += "; shown again: " + state();
                popups.HidePopup(0.3f);
                host.RunFrames(20);
                return result + "; hidden: " + state();
            };
        }

        private sealed class DemoProject : IProject
        {
            public ItemId ItemId { get; } = new ItemId("demo-project");

            public string Name
            {
                get { return "Demo project"; }
            }
        }
    }
}
