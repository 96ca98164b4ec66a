/*
 * Runs the demo scene host. Main installs the services installer and then the factory installer,
 * calls every part's build in list order, starts the host, runs three frames and prints each
 * part's result line. Builds run before Start, so what they set up exists when the scene's scripts
 * first update; each returned function runs only after the frames, and some of them run further
 * frames themselves. The two cloud parts do all their async work during build, against a local
 * CloudApiServer started once and shared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Assets.Talneto.BaselineZPlatform.Installers;
using Assets.Talneto.BaselineZPlatform.Platform.Core.Cloud.Api;
using Assets.Talneto.BaselineZPlatform.Platform.MRTK.UIControl.SignIn;
using Assets.Talneto.BaselineZPlatform.Platform.Unity.GenericPopUpSystem.Scripts;
using Assets.Talneto.BaselineZPlatform.Platform.Unity.GenericPopUpSystem.Scripts.Services;
using CloudServer;
using TMPro;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Platform.Core.Cloud.Api;
using Talneto.BaselineZ.Platform.Core.Cloud.Api.Models;
using Talneto.BaselineZ.Platform.Core.Cloud.Processors;
using Talneto.BaselineZ.Platform.Core.Cloud.Projects;
using Talneto.BaselineZ.Platform.Core.Cloud.Repository;
using Talneto.BaselineZ.Platform.Core.Graphics;
using Talneto.BaselineZ.Platform.Core.Objects;
using Talneto.BaselineZ.Platform.HEAD.Systems.Presentation.Scripts;
using Talneto.BaselineZ.Platform.Unity.Presentation.Scripts.Service;
using Talneto.BaselineZ.Platform.Unity.Services;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZHead.ControllerInput;
using Talneto.BaselineZHead.Systems.ControllerInput;
using Talneto.BaselineZHead.Systems.XR;
using Talneto.BaselineZHead.Systems.XR.Scripts;
using Talneto.BaselineZHead.VRCamera;
using Talneto.BaselineZPlatform.Platform.Unity.Services.Interfaces;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.XR;
using UnityEngine.XR.Management;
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
            // Services come before factories; the factory installer is built with its prefabs
            // already set.
            return new IInstaller[] { host.CreateObject<ServicesInstaller>("Scene Context"), FactoryInstallerPart.CreateInstaller(host) };
        }

        /// <summary>
        /// Each name labels its printed line. Builds and then results run in this order, so later
        /// parts see earlier parts' changes to shared services: the cloud server started by
        /// RoomStates is reused by ProcessorService, and MenusActive's project close happens before
        /// FinishPresentation's result.
        /// </summary>
        private static readonly List<(string Name, Func<SceneHost, Func<string>> Build)> Parts = new List<(string, Func<SceneHost, Func<string>>)>
        {
            ("PasswordTextFieldHelper", PasswordTextField),
            ("CoreLogGameObjectUpdater", CoreLogPart.Build),
            ("BaselineZPCControllerManager", PCControllerManager),
            ("BaselineZPCXRController", PCXRController),
            ("OpenXROculusControllerHelper", OculusControllerHelper),
            ("MenusActiveOnHEADService", MenusActive),
            ("FinishPresentationButton", FinishPresentation),
            ("StereoCameraController", StereoCamera),
            ("GenericPopupController", GenericPopup),
            ("RoomStates", RoomSnapshots),
            ("ProcessorService", ColourSetImport),
            ("WellCorePopUpFactory", WellCorePopUpPart.Build),
            ("FactoryInstaller", FactoryInstallerPart.Build),
        };

        public static int Main()
        {
            var host = new SceneHost { Trace = line => Console.WriteLine("  " + line) };
            // Installing happens before any part builds, so every Resolve inside a build finds its
            // binding.
            host.Install(Installers(host));
            var results = new List<(string Name, Func<string> Result)>();
            foreach (var part in Parts)
                results.Add((part.Name, part.Build(host)));

            Console.WriteLine("Starting the scene:");
            host.Start();
            // Three frames match the three actions ScriptedUser steps through in PCXRController,
            // one a frame.
            host.RunFrames(3);
            // FrameCount is printed before the results, so frames run later by MenusActive,
            // StereoCamera and GenericPopup are not in it.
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
            // The text is set before Start, so the helper's first update already sees it.
            helper.InputField.text = "s3cret";
            return () => "typed '" + helper.InputField.text + "', shown '" + helper.ShowResultField.text + "'";
        }

        /// <summary>
        /// Mouse and controller players in this scene as the room; the device's controller setting
        /// picks one, at start and when the setting changes.
        /// </summary>
        private static Func<string> PCControllerManager(SceneHost host)
        {
            var manager = host.CreateObject<BaselineZPCControllerManager>("PC Players");
            var mouse = host.CreateObject<OpenXRPlayer>("Mouse Player", manager.transform);
            var controller = host.CreateObject<OpenXRPCControllerPlayer>("Controller Player", manager.transform);
            // The manager's private fields are written by name; m_roomScene is set to the active
            // scene, so this scene counts as the room.
            manager.Set("m_roomScene", host.ActiveSceneName).Set("m_playerMouseController", mouse).Set("m_playerController", controller);
            // The same setting object is kept, so changing its Value later reaches the manager
            // through this instance.
            var setting = host.Container.Resolve<IDeviceSettingsService>().Settings.ControllerTypeSetting;
            // Reads the enabled flags at the moment it is called, not when the lambda is made.
            Func<string> players = () => "setting " + setting.Value + " in room '" + host.ActiveSceneName + "': mouse player " + (mouse.enabled ? "on" : "off") + ", controller player " + (controller.enabled ? "on" : "off");
            return () =>
            {
                string atStart = players();
                // 1 is Controller's position in BaselineZInputSettings' list. The second reading
                // runs with no frame in between, so it shows the switch only if the manager acts
                // on the change at once.
                setting.Value = 1;
                return atStart + "; " + players();
            };
        }

        /// <summary>
        /// The person at the PC presses Ctrl+H in frame 1, resets the player while the headset has
        /// moved the camera in frame 2, and presses Ctrl+H again, the headset elsewhere.
        /// </summary>
        private static Func<string> PCXRController(SceneHost host)
        {
            // Created before the camera and the controllers, so each scripted action lands before
            // their update in the same frame.
            var user = host.CreateObject<ScriptedUser>("User at the PC");
            var camera = host.CreateObject<Camera>("Main Camera");
            // The MainCamera tag is what Camera.main looks up.
            camera.gameObject.tag = "MainCamera";
            var rig = new GameObject("Controllers and Hands");
            // ShowControllersOrHands switches this rig on and off, so rig.activeSelf shows the
            // flag.
            var hands = host.CreateObject<ControllerHandManager>("Controller Hand Manager").Set("m_controllersAndHands", rig);
            host.CreateObject<BaselineZPCXRController>("PC XR").Set("m_vrCompatibleScene", host.ActiveSceneName).Set("m_controllerHandManager", hands);
            // Gives the XR manager a non-empty loader list; the summary prints the active loader's
            // name after the toggle.
            XRGeneralSettings.Instance.Manager.loaders.Add(new XRLoader { name = "OpenXR Loader" });
            var pcXR = host.Container.Resolve<IPCXRService>();
            var deviceSettings = host.Container.Resolve<DeviceSettingsService>();
            var desk = new Vector3(0f, 1.6f, -4f);
            var seen = new List<string>();
            // Frame 1: the camera is placed at the desk and Ctrl and H go down together.
            user.Frames.Add(() =>
            {
                camera.transform.position = desk;
                host.PressKey(KeyCode.LeftControl);
                host.PressKey(KeyCode.H);
            });
            // Frame 2: reads the state the press produced, moves the camera as a headset would,
            // resets the player and records where the camera ends up, then moves the camera again.
            user.Frames.Add(() =>
            {
                seen.Add("Ctrl+H at " + desk + ": XR " + pcXR.ActiveXRMode + " (" + XRGeneralSettings.Instance.Manager.activeLoader.name + "), controllers " + (rig.activeSelf ? "shown" : "hidden"));
                camera.transform.position = new Vector3(0.5f, 1.7f, -3f);
                deviceSettings.ResetPlayer();
                seen.Add("player reset: camera at " + camera.transform.position);
                camera.transform.position = new Vector3(-1f, 1.7f, -2f);
                // H is released and pressed again so that the next frame sees a fresh key-down;
                // Ctrl stays down the whole time.
                host.ReleaseKey(KeyCode.H);
                host.PressKey(KeyCode.H);
            });
            // Frame 3 records the state after the second toggle, including the camera position.
            user.Frames.Add(() => seen.Add("Ctrl+H again: XR " + pcXR.ActiveXRMode + ", camera at " + camera.transform.position));
            return () => string.Join("; ", seen);
        }

        /// <summary>
        /// A Quest 2 right controller is connected with its trigger, grip, A button and stick held.
        /// </summary>
        private static Func<string> OculusControllerHelper(SceneHost host)
        {
            var helper = host.CreateObject<OpenXROculusControllerHelper>("Controller Models");
            // Each model is an object with an Animator under the helper, so the helper's active
            // children can be listed by their Animator.
            GameObject Model(string name) => host.CreateObject<Animator>(name, helper.transform).gameObject;
            helper.m_modelOculusTouchRiftLeftController = Model("Rift Left");
            helper.m_modelOculusTouchRiftRightController = Model("Rift Right");
            helper.m_modelOculusTouchQuest2LeftController = Model("Quest 2 Left");
            helper.m_modelOculusTouchQuest2RightController = Model("Quest 2 Right");
            helper.m_modelViveLeftController = Model("Vive Left");
            helper.m_modelViveRightController = Model("Vive Right");
            // A device with the right-hand characteristic and this name is what the helper matches
            // against its model fields.
            var device = InputDevices.Connect("Oculus Touch Controller - Right", InputDeviceCharacteristics.Right);
            // Trigger 0.8, grip 0.25, primary button held and stick at (0.5, -1); the printed
            // animator floats show what the helper wrote from these.
            device.SetFeatureValue(CommonUsages.trigger, 0.8f);
            device.SetFeatureValue(CommonUsages.grip, 0.25f);
            device.SetFeatureValue(CommonUsages.primaryButton, true);
            device.SetFeatureValue(CommonUsages.primary2DAxis, new Vector2(0.5f, -1f));
            // Only this model's animator parameters are printed.
            var animator = helper.m_modelOculusTouchQuest2RightController.GetComponent<Animator>();
            // GetComponentsInChildren leaves out inactive objects by default, so only the models
            // left active are named.
            return () => "device '" + device.name + "': shown " + string.Join(", ", helper.GetComponentsInChildren<Animator>().Select(a => a.name))
                + "; animator " + string.Join(", ", new[] { "Button 1", "Button 2", "Trigger", "Grip", "Joy X", "Joy Y" }.Select(p => p + "=" + animator.GetFloat(p)));
        }

        /// <summary>
        /// The person at the computer: one action a frame, before the scripts made after it update.
        /// </summary>
        private sealed class ScriptedUser : MonoBehaviour
        {
            /// <summary>
            /// One action per frame, in list order.
            /// </summary>
            public readonly List<Action> Frames = new List<Action>();
            private int m_frame;

            private void Update()
            {
                // m_frame moves on after each action, so every entry runs exactly once; after the
                // last one, Update does nothing.
                if (m_frame < Frames.Count)
                    Frames[m_frame++]();
            }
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
            // A project is set at build time so that the later close has one to clear.
            host.Container.Resolve<ProjectService>().Project = new DemoProject();
            var steps = new List<string>();
            // ShouldMenuBeActive is read straight after each step, with no frame in between.
            Action<string> note = step => steps.Add(step + ": " + (menus.ShouldMenuBeActive ? "shown" : "hidden"));
            return () =>
            {
                // Loading progress first, then none, to see the menus' reaction to each state.
                progress.ProgressType = ProgressType.LOADING;
                note("LOADING");
                progress.ProgressType = ProgressType.NONE;
                note("NONE");
                // Repositioning the room and then placing it again.
                placement.RepositionRoom();
                note("repositioning");
                placement.PlaceRoom();
                note("placed");
                // Two roles in turn, with the room placed.
                presentation.SelectedPresentationRole = PresentationRole.CREATOR;
                note("role CREATOR");
                presentation.SelectedPresentationRole = PresentationRole.MODERATOR;
                note("role MODERATOR");
                // Repositioning again, then closing the project in the same step; the passed null
                // for onClosed is skipped by the ?. in ProjectOpenAndCloseService.
                placement.RepositionRoom();
                host.Container.Resolve<IProjectOpenAndCloseService>().CloseProject(null, true, true);
                note("repositioning, project closed");
                // Thirty frames give the panel delay time to pass before the last reading.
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
                // The project is set inside the result because MenusActive's result, which runs
                // earlier, has closed the project.
                projects.Project = new DemoProject();
                presentation.IsPresentationRoom = true;
                presentation.CanEdit = true;
                presentation.SelectedPresentationRole = PresentationRole.MODERATOR;
                // Calls the button's click listeners directly, as a click would, with the editor
                // flags set.
                button.GetComponent<Button>().onClick.Invoke();
                // The role and project state are captured before the second click changes them.
                string asEditor = "editor click: role " + presentation.SelectedPresentationRole + ", project " + (projects.Project == null ? "closed" : "open");
                // The second click runs with CanEdit false; the printed project state shows what
                // that click left.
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
            // Two displays, so the secondary camera has a display of its own; its targetDisplay is
            // printed.
            host.SetDisplays((1920, 1080), (2560, 1440));
            var controller = host.CreateObject<StereoCameraController>("Stereo Cameras");
            var secondary = host.CreateObject<Camera>("Second Camera", controller.transform);
            // The cameras and the enabling scene name go into private fields written by name.
            controller.Set("m_mainCamera", host.CreateObject<Camera>("Main Camera", controller.transform));
            controller.Set("m_secondaryCamera", secondary);
            controller.Set("m_sceneToEnableSecondCamera", "Viewer");
            // Skybox clear flags count as showing, and anything else as blank.
            Func<string> state = () => secondary.clearFlags == CameraClearFlags.Skybox ? "shows" : "blank";
            return () =>
            {
                string result = "on display " + secondary.targetDisplay + ", in '" + host.ActiveSceneName + "': " + state();
                // The scene change is read only after one frame, so the controller has had an
                // update to see it.
                host.ActiveSceneName = "Viewer";
                host.RunFrames(1);
                result += ", in 'Viewer': " + state();
                var menus = host.Container.Resolve<IMenusActiveService>();
                // The PC UI is raised and then lowered, each followed by one frame before the
                // reading.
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
            // The popup prefab is named Saved and titled Saved, which is the string passed to
            // ShowPopup.
            var saved = host.CreatePrefab("Saved").AddComponent<GenericPopupBuilder>();
            saved.Title = "Saved";
            saved.Message = "The room was saved.";
            var controller = host.CreateObject<GenericPopupController>("Popup");
            var group = controller.gameObject.AddComponent<CanvasGroup>();
            var composition = controller.gameObject.AddComponent<GenericPopupComposition>();
            var title = host.CreateObject<TextMeshProUGUI>("Title", controller.transform);
            // Title and message text fields are written by name; the title text is printed after
            // the show.
            composition.Set("m_title", title);
            composition.Set("m_message", host.CreateObject<TextMeshProUGUI>("Message", controller.transform));
            controller.Set("m_genericPopupComposition", composition);
            // The popup list and canvas group go into the controller's fields by name.
            controller.Set("popups", new[] { saved });
            controller.Set("canvasGroup", group);
            // Reports the controller's active flag and the canvas group's alpha to two decimals.
            Func<string> state = () => (controller.gameObject.activeSelf ? "active" : "inactive") + " alpha " + group.alpha.ToString("0.##");
            return () =>
            {
                var popups = host.Container.Resolve<IGenericPopupService>();
                string result = "at start " + state();
                popups.ShowPopup("Saved");
                // Twenty frames give the show time to finish before the reading.
                host.RunFrames(20);
                result += "; shown '" + title.text + "': " + state();
                // Nine frames into a 0.3 s hide, the reading falls before the hide ends, and the
                // next ShowPopup interrupts it.
                popups.HidePopup(0.3f);
                host.RunFrames(9);
                result += "; hiding: " + state();
                popups.ShowPopup("Saved");
                host.RunFrames(20);
                result += "; shown again: " + state();
                // This time twenty frames pass, so the hide can run to its end.
                popups.HidePopup(0.3f);
                host.RunFrames(20);
                return result + "; hidden: " + state();
            };
        }

        private sealed class DemoProject : IProject
        {
            /// <summary>
            /// A fixed id and name, shared by every DemoProject.
            /// </summary>
            public ItemId ItemId { get; } = new ItemId("demo-project");

            public string Name
            {
                get { return "Demo project"; }
            }
        }

        /// <summary>
        /// Kept across calls, so every part that calls Cloud uses one server.
        /// </summary>
        private static CloudApiServer s_cloud;

        /// <summary>
        /// The cloud API stand-in, started once on a free loopback port; the app's ApiServer
        /// setting (the installer's inspector value) is pointed at it.
        /// </summary>
        private static CloudApiServer Cloud(SceneHost host)
        {
            // The server starts only on the first call; later calls reuse it.
            s_cloud = s_cloud ?? CloudApiServer.Start();
            // Every call points ApiServer at the same address.
            host.Container.Resolve<BzConfigModel>().ApiServer = s_cloud.Address;
            return s_cloud;
        }

        /// <summary>
        /// Saves a snapshot at the repository head and saves it again; attaches a file and reads
        /// it back through the cache; saves and deletes a presentation step's state; deletes the
        /// snapshot.
        /// </summary>
        private static Func<string> RoomSnapshots(SceneHost host)
        {
            // The async work finishes inside Build through GetResult, so the line is ready before
            // Start; any failure is rethrown from Build.
            var line = RoomSnapshotsAsync(host).GetAwaiter().GetResult();
            return () => line;
        }

        private static async Task<string> RoomSnapshotsAsync(SceneHost host)
        {
            // A new Guid in N form makes the project id unique on each run.
            var project = new CloudProject("demo-" + Guid.NewGuid().ToString("N"));
            // An empty JSON object is committed so the repository has a head before the snapshot
            // is saved.
            Cloud(host).Commit(project.Id, Encoding.UTF8.GetBytes("{}"));
            var api = host.Container.Resolve<OpenApiRestClient>();
            var states = new RoomStates(api, project, host.Container.Resolve<IRepositoryService>());

            // The snapshot is saved twice; the second save carries the renamed model.
            var state = await states.CreateNew("Morning review");
            await state.SaveAsync();
            state.Model.Name = "Morning review, wells marked";
            await state.SaveAsync();
            // The stream factory supplies the file's contents when it is saved.
            var file = await state.SaveFile("notes.txt", "text/plain", () => Task.FromResult<Stream>(new MemoryStream(Encoding.UTF8.GetBytes("look at well A-3"))));
            // Read from the local path that GetFileAsync returns.
            var text = File.ReadAllText((await file.GetFileAsync()).FullName);
            // The count and the latest state are taken before anything is deleted.
            var listed = (await states.GetStates()).Count;
            var latest = await states.GetLatest();

            var presentation = new RoomPresentation("tour");
            // A new step model that is never saved on its own; saving its state is what gives it
            // an id.
            var step = new RoomPresentationStep(new RoomPresentationStepModel(), api, project, presentation);
            var stepState = new RoomPresentationStepState(new RoomStateModel { Name = "Step 1" }, api, project, presentation, step);
            await stepState.SaveAsync();
            // Shows the first 7 characters of each id, so both ids have to be at least that long
            // or Substring throws.
            var stepLine = "step state " + stepState.Id.Substring(0, 7) + " saved under new step " + step.Model.Id.Substring(0, 7);
            // The step state is deleted straight after its ids are read.
            await stepState.DeleteAsync();

            await state.DeleteAsync();
            // Read again after the delete; a null result prints as none.
            var after = await states.GetLatest();
            // Removes the project's local cache folder together with everything in it.
            Directory.Delete(CloudPostItem.GetFolderName(project, string.Empty), true);
            return listed + " listed, latest '" + latest.Model.Name + "' at commit " + latest.Model.CommitHash.Substring(0, 7) +
                   "; " + file.Item.File + " read back through the cache: '" + text + "'; " + stepLine + " and deleted" +
                   "; after deleting the snapshot, latest is " + (after == null ? "none" : after.Id);
        }

        /// <summary>
        /// Commits a colour-set blob to the stand-in's repository; the processor that handles it
        /// reads it in ranges and imports it.
        /// </summary>
        private static Func<string> ColourSetImport(SceneHost host)
        {
            // Like RoomSnapshots, this runs to completion during build.
            var line = ColourSetImportAsync(host).GetAwaiter().GetResult();
            return () => line;
        }

        private static async Task<string> ColourSetImportAsync(SceneHost host)
        {
            // Serialized with web defaults, which use camelCase names; the third colour is null,
            // and the summary checks whether it comes through as null.
            var data = JsonSerializer.SerializeToUtf8Bytes(new ColorSetT
            {
                Name = "Facies",
                Colors = { new ColorT { R = 1, G = 0.8f, B = 0, A = 1 }, new ColorT { R = 0.4f, G = 0.3f, B = 0.2f, A = 1 }, null }
            }, new JsonSerializerOptions(JsonSerializerDefaults.Web));
            var projectId = "demo-" + Guid.NewGuid().ToString("N");
            // Commit returns the hash that the blob is read at.
            var hash = Cloud(host).Commit(projectId, data);
            var api = host.Container.Resolve<OpenApiRestClient>();
            // The content type comes from DataMapping.Default for ColorSetT, and the blob's size
            // is the serialized byte length.
            var blob = new RepositoryBlob(api.RestClient, projectId, hash, DataMapping.Default[typeof(ColorSetT)].ContentType, data.Length);

            var processors = host.Container.Resolve<IProcessorService>().Get().ToList();
            // No project is open in the demo.
            var context = new ProcessorContext((IProject)null, null);
            // Takes the first processor that accepts the blob; First throws if none does.
            var processor = processors.First(x => x.CanHandle(blob, context));
            var size = processor.GetMetadata(blob).Size;
            var progress = new ProgressLog();
            // Single throws unless the import yields exactly one item, and the cast requires that
            // item to be a ColorSet.
            var set = (ColorSet)(await processor.Import(blob, context, progress)).Single();
            // The first colour was written as (1, 0.8, 0, 1); the print shows it as Red, Green,
            // Blue and Alpha.
            var first = set.Colors[0];
            return processors.Count + " processor(s); " + processor.GetType().Name + " takes " + blob.ContentType + " (" + size +
                   " bytes); progress " + string.Join(", ", progress.Values) + "; imported '" + set.Name + "': " + set.Colors.Count +
                   " colours, first (" + first.Red + ", " + first.Green + ", " + first.Blue + ", " + first.Alpha + "), last " +
                   (set.Colors[2] == null ? "none" : "set");
        }

        private sealed class ProgressLog : IProgress<long>
        {
            /// <summary>
            /// Collects each value passed to Report, in order of arrival.
            /// </summary>
            public readonly List<long> Values = new List<long>();

            public void Report(long value)
            {
                // Adds are locked on the list, so reports arriving on several threads don't
                // interleave inside List.Add.
                lock (Values)
                    Values.Add(value);
            }
        }
    }
}
