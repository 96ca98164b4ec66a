using System;
using System.Collections.Generic;
using System.IO;
using Assets.Talneto.BaselineZPlatform.Installers;
using Assets.Talneto.BaselineZPlatform.Platform.Core.Cloud.Api;
using CloudServer;
using Talneto.BaselineZ.Platform.Core.Cloud.Api;
using Talneto.BaselineZ.Platform.Core.Cloud.Projects;
using Talneto.Host;

namespace Talneto.Tests.App
{
    /// <summary>
    /// A scene with the app's installers, as Program makes it, and the cloud API stand-in that the
    /// ApiServer setting points at.
    /// </summary>
    internal sealed class CloudScene : IDisposable
    {
        private readonly List<CloudProject> m_projects = new List<CloudProject>();

        public CloudScene()
        {
            Host = new SceneHost();
            Host.Install(Host.CreateObject<ServicesInstaller>("Scene Context"));
            Server = CloudApiServer.Start();
            Resolve<BzConfigModel>().ApiServer = Server.Address;
        }

        public SceneHost Host { get; }

        public CloudApiServer Server { get; }

        public OpenApiRestClient Api => Resolve<OpenApiRestClient>();

        public T Resolve<T>() => Host.Container.Resolve<T>();

        /// <summary>
        /// A project of its own; its cache folder goes on Dispose.
        /// </summary>
        public CloudProject NewProject()
        {
            var project = new CloudProject(Guid.NewGuid().ToString("N"));
            m_projects.Add(project);
            return project;
        }

        public void Dispose()
        {
            Server.Dispose();
            foreach (var project in m_projects)
            {
                var folder = CloudPostItem.GetFolderName(project, string.Empty);
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }
    }
}
