// Stand-in for Unity's XR Plug-in Management (UnityEngine.XR.Management): XRGeneralSettings.Instance.Manager, whose loaders start and stop XR; with no loader, initializing fails and XR stays off.
using System.Collections.Generic;

namespace UnityEngine.XR.Management
{
    public class XRGeneralSettings : Object
    {
        public static XRGeneralSettings Instance { get; private set; } = new XRGeneralSettings();

        public XRManagerSettings Manager { get; } = new XRManagerSettings();

        internal static void Reset()
        {
            Instance = new XRGeneralSettings();
        }
    }

    public class XRManagerSettings : Object
    {
        /// <summary>
        /// Tried in order by InitializeLoaderSync; empty, as on a machine without an XR runtime.
        /// </summary>
        public List<XRLoader> loaders { get; } = new List<XRLoader>();

        public XRLoader activeLoader { get; private set; }

        public bool isInitializationComplete
        {
            get { return activeLoader != null; }
        }

        /// <summary>
        /// The first loader that initializes becomes the active one; if none does, activeLoader
        /// stays null.
        /// </summary>
        public void InitializeLoaderSync()
        {
            if (activeLoader != null)
                return;
            foreach (var loader in loaders)
            {
                if (loader.Initialize())
                {
                    activeLoader = loader;
                    return;
                }
            }
        }

        public void StartSubsystems()
        {
        }

        public void StopSubsystems()
        {
        }

        public void DeinitializeLoader()
        {
            activeLoader = null;
        }
    }

    public class XRLoader : Object
    {
        public virtual bool Initialize()
        {
            return true;
        }
    }
}
