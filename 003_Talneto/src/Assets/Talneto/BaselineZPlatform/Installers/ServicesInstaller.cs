using Talneto.BaselineZ.Geology.Unity.Services;
using Talneto.BaselineZ.Geology.Unity.Services.Interfaces;
using Talneto.BaselineZ.Platform.Unity.Services;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZ.Platform.Unity.Settings;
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
            Container.Bind<IColorSetService>().To<ColorSetService>().AsSingle();
            Container.Bind<IDisplayService>().To<DisplayService>().AsSingle();
            Container.Bind<IPropertyService>().To<PropertyService>().AsSingle();
            Container.Bind<DisplaySettings>().FromInstance(new DisplaySettings());
            Container.Bind<AssetReferencesScriptable>().FromInstance(new AssetReferencesScriptable());
            Container.Bind<DeviceSettingsService>().AsSingle();
            Container.Bind<IDeviceSettingsService>().To<DeviceSettingsService>().AsSingle();
            Container.Bind<IPCXRService>().To<PCXRService>().AsSingle();
            Container.Bind<BaselineZInputSettings>().FromInstance(new BaselineZInputSettings());
        }
    }
}
