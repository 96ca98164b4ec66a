/*
 * Keeps one mesh GameObject per well-bore log under a core's grid collection in step with the well
 * bore's set of active core logs. Construct receives the injected services. Initialize then stores
 * the view models and the spawned core object, subscribes to ActiveCoreLogs changes and runs
 * Update, and CleanUp removes that subscription. Update walks every log of the well bore: it shows
 * or hides logs that are already spawned and calls SetLog for active logs that have no object yet.
 * SetLog gets or creates the object through GetLogObject and builds a strip mesh over the core's
 * depth range. It then applies shader, clipping and color setup, plus a class-color texture for
 * discrete logs.
 */
using Talneto.BaselineZ.Geology.Core.Objects;
using Talneto.BaselineZ.Geology.Core.Objects.Interfaces;
using Talneto.BaselineZ.Geology.Unity.Services.Interfaces;
using Talneto.BaselineZ.Geology.Unity.Viewer.Tools;
using Talneto.BaselineZ.Geology.Unity.Viewer.ViewModels;
using Talneto.BaselineZ.Geology.MRTK;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZ.Platform.Unity.Settings;
using Talneto.BaselineZPlatform.Systems.Utilities.Collections;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using UnityEngine;
using Zenject;

namespace Assets.Talneto.BaselineZPlatform.Geology.Unity.Viewer.Updaters
{
    public class CoreLogGameObjectUpdater
    {
        /// <summary>
        /// Zenject placeholder factory, so callers get new instances whose dependencies are
        /// injected through Construct.
        /// </summary>
        public class Factory : PlaceholderFactory<CoreLogGameObjectUpdater>
        {

        }
        private IColorSetService m_colorSetService;
        private IDisplayService m_displayService;
        private IPropertyService m_propertyService;
        private IProjectService m_projectService;
        private DisplaySettings m_displaySettings;
        private AssetReferencesScriptable m_assetReferencesScriptable;

        private CoreViewModel m_coreViewModel;
        private WellBoreViewModel m_wellBoreViewModel;
        private GameObject m_spawnedItem;
        private BaselineZGridObjectCollection m_baselineZGridObjectCollection;

        /// <summary>
        /// Holds one spawned GameObject per log, keyed by the ILog instance. Entries are added in
        /// GetLogObject and never removed here, so a log that is hidden and shown again reuses its
        /// object and mesh.
        /// </summary>
        Dictionary<ILog, GameObject> m_spawnedLogs = new Dictionary<ILog, GameObject>();

        [Inject]
        public void Construct(IColorSetService colorSetService, IDisplayService displayService, IPropertyService propertyService, IProjectService projectService, DisplaySettings displaySettings, AssetReferencesScriptable assetReferencesScriptable)
        {
            m_colorSetService = colorSetService;
            m_displayService = displayService;
            m_propertyService = propertyService;
            m_projectService = projectService;
            m_displaySettings = displaySettings;
            m_assetReferencesScriptable = assetReferencesScriptable;
        }

        public void Initialize(CoreViewModel coreViewModel, WellBoreViewModel wellBoreViewModel, GameObject gameObject)
        {

            m_coreViewModel = coreViewModel;
            m_wellBoreViewModel = wellBoreViewModel;
            m_spawnedItem = gameObject;
            // Spawned logs are parented to this collection's transform, so it must exist among the
            // spawned item's children before Update or GetLogObject run.
            m_baselineZGridObjectCollection = m_spawnedItem.transform.GetComponentInChildren<BaselineZGridObjectCollection>();
            m_wellBoreViewModel.ActiveCoreLogs.CollectionChanged += OnCoreLogCollectionChanged;

            Update(m_coreViewModel.Item);
        }

        private void OnCoreLogCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Update(m_coreViewModel.Item);
        }

        public void CleanUp()
        {
            m_wellBoreViewModel.ActiveCoreLogs.CollectionChanged -= OnCoreLogCollectionChanged;
        }

        public async void Update(ICore core)
        {
            // Each log falls into one of three cases. If it is already spawned, only its
            // visibility is toggled by whether its ItemId is active. If it is not spawned and
            // inactive, it is skipped. If it is not spawned and active, it is built. An existing
            // object's mesh is not rebuilt here, even when a different core is passed.
            foreach(var log in m_wellBoreViewModel.Logs)
            {
                if (m_spawnedLogs.TryGetValue(log.Item, out var logObject))
                {
                    logObject.SetActive(m_wellBoreViewModel.ActiveCoreLogs.Contains(log.Item.ItemId));
                    continue;
                }
                if (!m_wellBoreViewModel.ActiveCoreLogs.Contains(log.Item.ItemId))
                    continue;
                SetLog(log.Item, core);

            }

            m_baselineZGridObjectCollection.UpdateCollection();
        }

        private async void SetLog(ILog log, ICore core)
        {
            if (log == null)
                return;

            // The object is fetched and registered before the await below. An Update that arrives
            // while the renderer is being prepared therefore finds it in m_spawnedLogs and only
            // toggles it, instead of spawning a second copy.
            var logGO = GetLogObject(log);

            await log.EnsureLogRenderer();

            var mesh = CreateMesh(core, log);

            logGO.GetComponent<MeshFilter>().mesh = mesh;
            // The mesh is 0.1 wide in x, so this scale leaves the strip 0.02 wide in the parent's
            // space while keeping its full height.
            logGO.transform.localScale = new Vector3(0.2f, 1, 1);
            SetColorSet(log, logGO);
            SetTexture(logGO, log);
        }

        GameObject GetLogObject(ILog log)
        {
            if (m_spawnedLogs.TryGetValue(log, out var go))
            {
                return go;
            }
            var spawnedLog = GameObject.Instantiate(m_assetReferencesScriptable.CoreLog, m_baselineZGridObjectCollection.transform, false);
            m_spawnedLogs.Add(log, spawnedLog);
            return spawnedLog;
        }

        /// <summary>
        /// Builds one quad per pair of consecutive samples between core.Md and core.Md +
        /// core.Length, so n samples give n - 1 quads and fewer than two give an empty mesh. Depth
        /// maps to local y, from 0.5 at the core top down to -0.5 at its bottom. The sample value
        /// becomes the u coordinate, so color comes from the shader's lookup rather than from the
        /// geometry.
        /// </summary>
        private Mesh CreateMesh(ICore core, ILog log)
        {
            var start = core.Md;
            var end = core.Md + core.Length;
            var data = log.GetValuesInRange(start, end);

            // Discrete logs map class indices, so 5 classes give the range 0 to 4; continuous logs
            // use the log set's display range.
            var min = log.IsDiscrete ? 0 : log.LogSet.DisplayMin;
            var max = log.IsDiscrete ? log.Classes.Count - 1 : log.LogSet.DisplayMax;

            var vertices = new List<Vector3>();
            var triangles = new List<int>();
            var uvs = new List<Vector2>();

            int count = 0;

            for (int i = 0; i < data.Count - 1; i++)
            {
                // ugly normalization to have the core start at 0.5f,0.5f, and the end of the core 
                // at -0.5f, -0.5f in the local space
                var lowerDepth = (float)(data[i].MD - start) / (end - start);
                var lowerU = GraphicsTools.GetLambda(data[i].Value, min, max);

                var upperDepth = (float)(data[i + 1].MD - start) / (end - start);
                var upperU = GraphicsTools.GetLambda(data[i + 1].Value, min, max);

                // Example: Md 100 and Length 10 with samples at 102.5 and 105 give depths 0.25 and
                // 0.5, so the quad spans y 0.25 to 0 and x -0.05 to 0.05.
                vertices.Add(new Vector3(-0.05f, 0.5f - lowerDepth, 0));
                vertices.Add(new Vector3(0.05f, 0.5f - lowerDepth, 0));
                vertices.Add(new Vector3(0.05f, 0.5f - upperDepth, 0));
                vertices.Add(new Vector3(-0.05f, 0.5f - upperDepth, 0));

                // Indices are offset by count, which grows by four vertices per earlier quad. For
                // the first quad this gives 0,1,2 and 0,2,3: two triangles sharing the 0 to 2
                // diagonal.
                triangles.AddRange(new List<int> { count, count + 1, count + 2, count, count + 2, count + 3 });

                if (log.IsDiscrete)
                {
                    // Both vertices of an edge share that sample's u and v stays 0, so the value
                    // varies only along depth.
                    uvs.AddRange(new List<Vector2> { new Vector2((float)lowerU, 0), new Vector2((float)lowerU, 0), new Vector2((float)upperU, 0), new Vector2((float)upperU, 0) });
                }
                else
                {
                    uvs.AddRange(new List<Vector2> { new Vector2((float)lowerU, 0), new Vector2((float)lowerU, 0), new Vector2((float)upperU, 0), new Vector2((float)upperU, 0) });
                }

                count += 4;
            }

            Mesh mesh = new Mesh()
            {
                vertices = vertices.ToArray(),
                triangles = triangles.ToArray(),
                uv = uvs.ToArray()
            };
            mesh.RecalculateNormals();
            return mesh;
        }

        void SetColorSet(ILog log, GameObject logGO)
        {
            // set the color set for the core.
            var meshRenderer = logGO.GetComponent<MeshRenderer>();
            meshRenderer.enabled = true;
            // Registers the renderer for clipping with the display service and with the
            // ClippingBoxPerObject under the spawned core. That component must exist, or the
            // AddRenderer call throws on null.
            m_displayService.SetNormalStrength(meshRenderer.gameObject, m_displaySettings.LogNormalsStrength.x, m_displaySettings.LogNormalsStrength.y, true);
            m_displayService.RegisterAsClippable(meshRenderer);
            m_displayService.UpdateLogShaderSize(meshRenderer);
            m_spawnedItem.GetComponentInChildren<ClippingBoxPerObject>().AddRenderer(meshRenderer);
            // Discrete logs get discrete shading, one contour line count per class, and their
            // colors from the texture set in SetTexture. Continuous logs get a named color set
            // instead.
            if (log.IsDiscrete)
            {
                m_propertyService.SetDiscreteProperty(meshRenderer, true);
                m_propertyService.SetNrOfContourLines(logGO, true, log.Classes.Count);
            }
            else
            {
                // An empty custom name falls back to the property template's color set name, which
                // is null when the log set has no template.
                var colorSetName = log.LogSet.CustomColorsetName == string.Empty ? log.LogSet.PropertyTemplate?.ColorSetName : log.LogSet.CustomColorsetName;
                m_displayService.SetColorSet(logGO, colorSetName);
            }
        }

        private void SetTexture(GameObject logGo, ILog log)
        {
            if (log.IsDiscrete)
            {
                var meshRenderer = logGo.GetComponent<Renderer>();
                // The log set's name serves as the fallback color set name when the template's
                // color set is not found.
                var faciesTexture = CreateFaciesTexture(log, log.LogSet.Name);
                m_propertyService.SetTexture(meshRenderer, faciesTexture);
            }
            return;
        }
        /// <summary>
        /// Looks up the template's color set first and tries colorSetName only when that lookup
        /// fails and the name is not empty; returns null when neither is found. Each entry becomes
        /// one texel in a single-row texture holding its ColorBelow color, so class i reads pixel
        /// i.
        /// </summary>
        Texture2D CreateFaciesTexture(ILog log, string colorSetName = "")
        {
            var propTemplate = log.LogSet.PropertyTemplate;

            if (!m_colorSetService.TryFindColorSet(propTemplate.ColorSetName, out var colorSet) && !string.IsNullOrEmpty(colorSetName))
            {
                m_colorSetService.TryFindColorSet(colorSetName, out colorSet);
            }

            if (colorSet != null)
            {
                var colorCount = colorSet.Entries.Count;
                Texture2D texture = new Texture2D(colorCount, 1, TextureFormat.RGBAHalf, false);
                texture.name = "Texture_Log_" + log.Name;
                for (int i = 0; i < colorCount; i++)
                {
                    var colorEntry = colorSet.Entries[i];
                    texture.SetPixel(i, 0, new Color(colorEntry.ColorBelow.r, colorEntry.ColorBelow.g, colorEntry.ColorBelow.b, colorEntry.ColorBelow.a));
          
                }


                // Clamp and point filtering keep each class on its own exact color, without
                // blending into neighbours or wrapping at the ends.
                texture.wrapMode = TextureWrapMode.Clamp;
                texture.filterMode = FilterMode.Point;

                // Uploads the pixels and keeps the texture readable on the CPU.
                texture.Apply(true, false);
                
                return texture;
                
            }
            return null;
        }
    }
}
