using Assets.Talneto.BaselineZPlatform.Platform.Core.Cloud.Api;
using Talneto.BaselineZ.Platform.Core.Cloud.Api;
using Talneto.BaselineZ.Platform.Core.Cloud.Processors;
using Talneto.BaselineZ.Platform.Core.Cloud.Repository;
using Talneto.BaselineZ.Platform.Unity.Services;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using UnityEngine;
using Zenject;

namespace Assets.Talneto.BaselineZPlatform.Installers
{
    /// <summary>
    /// Binds the app's services, one shared instance each, by the interfaces the scripts inject.
    /// </summary>
    public class ServicesInstaller : MonoInstaller
    {
        // The cloud settings, set in the inspector: ApiServer is the cloud API server's address.
        [SerializeField] private BzConfigModel m_bzConfig = new BzConfigModel();

        public override void InstallBindings()
        {
            Container.Bind<ProjectService>().AsSingle();
            Container.Bind<IProjectService>().To<ProjectService>().AsSingle();
            Container.Bind<BzConfigModel>().FromInstance(m_bzConfig);
            Container.Bind<OpenApiRestClient>().AsSingle();
            Container.Bind<IRepositoryService>().To<RepositoryService>().AsSingle();
            Container.Bind<IProcessorService>().To<ProcessorService>().AsSingle();
        }
    }
}
