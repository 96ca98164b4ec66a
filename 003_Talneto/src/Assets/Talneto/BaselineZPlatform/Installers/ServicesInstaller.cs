using Talneto.BaselineZ.Platform.Unity.Services;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZPlatform.Systems.MenuPanels.SettingsPanel.Scripts;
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
            Container.Bind<DeviceSettingsService>().AsSingle();
            Container.Bind<IDeviceSettingsService>().To<DeviceSettingsService>().AsSingle();
            Container.Bind<IPCXRService>().To<PCXRService>().AsSingle();
            Container.Bind<BaselineZInputSettings>().FromInstance(new BaselineZInputSettings());
        }
    }
}
