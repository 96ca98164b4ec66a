/*
 * Registers the app's services with the Zenject container when the installer runs. Most services
 * are bound AsSingle, so one instance is made when first resolved and then reused. Several
 * concrete types are bound both by themselves and by their interface, and Zenject gives both
 * bindings the same instance. Settings objects are bound FromInstance, either made here or, for
 * the cloud config, taken from the inspector field.
 */
using Assets.Talneto.BaselineZPlatform.Platform.Core.Cloud.Api;
using Assets.Talneto.BaselineZPlatform.Platform.Unity.GenericPopUpSystem.Scripts.Services;
using Talneto.BaselineZ.Geology.Unity.Application;
using Talneto.BaselineZ.Geology.Unity.Services;
using Talneto.BaselineZ.Geology.Unity.Services.Interfaces;
using Talneto.BaselineZ.Platform.Core.Cloud.Api;
using Talneto.BaselineZ.Platform.Core.Cloud.Processors;
using Talneto.BaselineZ.Platform.Core.Cloud.Repository;
using Talneto.BaselineZ.Platform.HEAD.Services;
using Talneto.BaselineZ.Platform.Unity.FirstTimeUser;
using Talneto.BaselineZ.Platform.Unity.Presentation.Scripts.Service;
using Talneto.BaselineZ.Platform.Unity.Services;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZ.Platform.Unity.Settings;
using Talneto.BaselineZPlatform.Platform.Unity.Services;
using Talneto.BaselineZPlatform.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZPlatform.Systems.MenuPanels.SettingsPanel.Scripts;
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

        /// <summary>
        /// Each line only registers a binding and resolution happens later, so a service may depend
        /// on one that is bound further down.
        /// </summary>
        public override void InstallBindings()
        {
            // With AsSingle, this binding and the IProjectService binding on the next line share
            // one ProjectService, so code injecting either one sees the same state.
            Container.Bind<ProjectService>().AsSingle();
            Container.Bind<IProjectService>().To<ProjectService>().AsSingle();
            Container.Bind<IColorSetService>().To<ColorSetService>().AsSingle();
            Container.Bind<IDisplayService>().To<DisplayService>().AsSingle();
            Container.Bind<IPropertyService>().To<PropertyService>().AsSingle();
            // FromInstance binds this exact object, made once per install, so every consumer
            // shares it.
            Container.Bind<DisplaySettings>().FromInstance(new DisplaySettings());
            Container.Bind<AssetReferencesScriptable>().FromInstance(new AssetReferencesScriptable());
            Container.Bind<DeviceSettingsService>().AsSingle();
            Container.Bind<IDeviceSettingsService>().To<DeviceSettingsService>().AsSingle();
            Container.Bind<IPCXRService>().To<PCXRService>().AsSingle();
            Container.Bind<BaselineZInputSettings>().FromInstance(new BaselineZInputSettings());
            Container.Bind<AnimationSettings>().AsSingle();
            Container.Bind<PresentationSetupService>().AsSingle();
            Container.Bind<IPresentationSetupService>().To<PresentationSetupService>().AsSingle();
            Container.Bind<ProgressMonitorService>().AsSingle();
            Container.Bind<IProgressMonitorService>().To<ProgressMonitorService>().AsSingle();
            Container.Bind<FirstTimeUserService>().AsSingle();
            Container.Bind<IFirstTimeUserService>().To<FirstTimeUserService>().AsSingle();
            Container.Bind<PlacementService>().AsSingle();
            Container.Bind<IPlacementService>().To<PlacementService>().AsSingle();
            Container.Bind<ISignInService>().To<SignInService>().AsSingle();
            // The same MenusActiveOnHEADService instance serves both this interface and
            // IProjectCloseHandler on the next line.
            Container.Bind<IMenusActiveService>().To<MenusActiveOnHEADService>().AsSingle();
            Container.Bind<IProjectCloseHandler>().To<MenusActiveOnHEADService>().AsSingle();
            Container.Bind<IProjectOpenAndCloseService>().To<ProjectOpenAndCloseService>().AsSingle();
            Container.Bind<IGenericPopupService>().To<GenericPopupService>().AsSingle();
            // Hands the inspector-set config to the container, so whatever injects BzConfigModel
            // gets the values set on the installer.
            Container.Bind<BzConfigModel>().FromInstance(m_bzConfig);
            Container.Bind<OpenApiRestClient>().AsSingle();
            Container.Bind<IRepositoryService>().To<RepositoryService>().AsSingle();
            Container.Bind<IProcessorService>().To<ProcessorService>().AsSingle();
            Container.Bind<RuntimeVariableSettings>().AsSingle();
            // Binds the fixed enum value HEAD, so any code that injects ApplicationType receives
            // HEAD.
            Container.Bind<ApplicationType>().FromInstance(ApplicationType.HEAD);
        }
    }
}
