using Talneto.BaselineZ.Platform.Unity.Services;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Zenject;

namespace Assets.Talneto.BaselineZPlatform.Installers
{
    /// <summary>
    /// Binds the app's services, one shared instance each, by the interfaces the scripts inject.
    /// </summary>
    public class ServicesInstaller : MonoInstaller
    {
        public override void InstallBindings()
        {
            Container.Bind<ProjectService>().AsSingle();
            Container.Bind<IProjectService>().To<ProjectService>().AsSingle();
            Container.Bind<global::Talneto.BaselineZ.Platform.Unity.Settings.RuntimeVariableSettings>().AsSingle();
            Container.Bind<global::Talneto.BaselineZ.Platform.Unity.Settings.ApplicationType>().FromInstance(global::Talneto.BaselineZ.Platform.Unity.Settings.ApplicationType.HEAD);
        }
    }
}
