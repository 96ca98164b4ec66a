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
using CloudServer;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Platform.Core.Cloud.Api;
using Talneto.BaselineZ.Platform.Core.Cloud.Api.Models;
using Talneto.BaselineZ.Platform.Core.Cloud.Processors;
using Talneto.BaselineZ.Platform.Core.Cloud.Projects;
using Talneto.BaselineZ.Platform.Core.Cloud.Repository;
using Talneto.BaselineZ.Platform.Core.Graphics;
using Talneto.BaselineZ.Platform.Core.Objects;
using TMPro;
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
            ("RoomStates", RoomSnapshots),
            ("ProcessorService", ColourSetImport),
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

        private static CloudApiServer s_cloud;

        /// <summary>
        /// The cloud API stand-in, started once on a free loopback port; the app's ApiServer
        /// setting (the installer's inspector value) is pointed at it.
        /// </summary>
        private static CloudApiServer Cloud(SceneHost host)
        {
            s_cloud = s_cloud ?? CloudApiServer.Start();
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
            var line = RoomSnapshotsAsync(host).GetAwaiter().GetResult();
            return () => line;
        }

        private static async Task<string> RoomSnapshotsAsync(SceneHost host)
        {
            var project = new CloudProject("demo-" + Guid.NewGuid().ToString("N"));
            Cloud(host).Commit(project.Id, Encoding.UTF8.GetBytes("{}"));
            var api = host.Container.Resolve<OpenApiRestClient>();
            var states = new RoomStates(api, project, host.Container.Resolve<IRepositoryService>());

            var state = await states.CreateNew("Morning review");
            await state.SaveAsync();
            state.Model.Name = "Morning review, wells marked";
            await state.SaveAsync();
            var file = await state.SaveFile("notes.txt", "text/plain", () => Task.FromResult<Stream>(new MemoryStream(Encoding.UTF8.GetBytes("look at well A-3"))));
            var text = File.ReadAllText((await file.GetFileAsync()).FullName);
            var listed = (await states.GetStates()).Count;
            var latest = await states.GetLatest();

            var presentation = new RoomPresentation("tour");
            var step = new RoomPresentationStep(new RoomPresentationStepModel(), api, project, presentation);
            var stepState = new RoomPresentationStepState(new RoomStateModel { Name = "Step 1" }, api, project, presentation, step);
            await stepState.SaveAsync();
            var stepLine = "step state " + stepState.Id.Substring(0, 7) + " saved under new step " + step.Model.Id.Substring(0, 7);
            await stepState.DeleteAsync();

            await state.DeleteAsync();
            var after = await states.GetLatest();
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
            var line = ColourSetImportAsync(host).GetAwaiter().GetResult();
            return () => line;
        }

        private static async Task<string> ColourSetImportAsync(SceneHost host)
        {
            var data = JsonSerializer.SerializeToUtf8Bytes(new ColorSetT
            {
                Name = "Facies",
                Colors = { new ColorT { R = 1, G = 0.8f, B = 0, A = 1 }, new ColorT { R = 0.4f, G = 0.3f, B = 0.2f, A = 1 }, null }
            }, new JsonSerializerOptions(JsonSerializerDefaults.Web));
            var projectId = "demo-" + Guid.NewGuid().ToString("N");
            var hash = Cloud(host).Commit(projectId, data);
            var api = host.Container.Resolve<OpenApiRestClient>();
            var blob = new RepositoryBlob(api.RestClient, projectId, hash, DataMapping.Default[typeof(ColorSetT)].ContentType, data.Length);

            var processors = host.Container.Resolve<IProcessorService>().Get().ToList();
            // No project is open in the demo.
            var context = new ProcessorContext((IProject)null, null);
            var processor = processors.First(x => x.CanHandle(blob, context));
            var size = processor.GetMetadata(blob).Size;
            var progress = new ProgressLog();
            var set = (ColorSet)(await processor.Import(blob, context, progress)).Single();
            var first = set.Colors[0];
            return processors.Count + " processor(s); " + processor.GetType().Name + " takes " + blob.ContentType + " (" + size +
                   " bytes); progress " + string.Join(", ", progress.Values) + "; imported '" + set.Name + "': " + set.Colors.Count +
                   " colours, first (" + first.Red + ", " + first.Green + ", " + first.Blue + ", " + first.Alpha + "), last " +
                   (set.Colors[2] == null ? "none" : "set");
        }

        private sealed class ProgressLog : IProgress<long>
        {
            public readonly List<long> Values = new List<long>();

            public void Report(long value)
            {
                lock (Values)
                    Values.Add(value);
            }
        }
    }
}
