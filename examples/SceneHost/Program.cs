using System;
using System.Collections.Generic;
using Assets.Talneto.BaselineZPlatform.Installers;
using Assets.Talneto.BaselineZPlatform.Platform.MRTK.UIControl.SignIn;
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
            ("WellCorePopUpFactory", WellCorePopUpPart.Build),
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
    }
}
