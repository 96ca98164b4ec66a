/*
 * Builds the demo's core-log part and checks how the updater follows changes to the well bore's
 * active logs. A CoreLog prefab is registered in the asset references, a core object holds a log
 * grid and a clipping box, and three sample logs are wrapped in LogViewModels on one well bore. A
 * resolved CoreLogGameObjectUpdater is initialized with them, the active set is changed step by
 * step, and the results are read straight after each change. The returned function runs after the
 * frames and describes every grid child by quad count, colouring and x position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Talneto.BaselineZPlatform.Geology.Unity.Viewer.Updaters;
using Talneto.BaselineZ.Geology.Core.Objects;
using Talneto.BaselineZ.Geology.Core.Objects.Interfaces;
using Talneto.BaselineZ.Geology.MRTK;
using Talneto.BaselineZ.Geology.Unity.Services;
using Talneto.BaselineZ.Geology.Unity.Viewer.ViewModels;
using Talneto.BaselineZ.Platform.Core.Objects;
using Talneto.BaselineZ.Platform.Core.PropertyTemplates;
using Talneto.BaselineZ.Platform.Unity.Settings;
using Talneto.BaselineZPlatform.Systems.Utilities.Collections;
using UnitsNet;
using UnityEngine;

namespace Talneto.Host
{
    /// <summary>
    /// The core-log part of the demo scene: a core 1500 to 1509 m with three logs of its well bore
    /// (gamma ray, porosity, facies) and the updater that draws the active ones beside it.
    /// </summary>
    public static class CoreLogPart
    {
        /// <summary>
        /// Starts with gamma ray and facies active, then hides facies, adds porosity and shows
        /// facies again.
        /// </summary>
        public static Func<string> Build(SceneHost host)
        {
            // Runs before the updater is resolved and initialized, so the prefab it clones is
            // already in the asset references.
            UseCoreLogPrefab(host);
            var coreObject = CreateCoreObject(host, "Core 1");
            // The grid made by CreateCoreObject; the updater's log objects are read back as its
            // children.
            var grid = coreObject.GetComponentInChildren<BaselineZGridObjectCollection>();
            // Range(1498, 14) gives depths 1498 through 1511, starting two below the core's 1500
            // top and ending two past its 1509 bottom.
            var samples = Enumerable.Range(1498, 14).Select(md => (double)md).ToList();
            // Values are 30 + 15 × (md mod 7), which span 30 to 120 inside the 0 to 150 display
            // range; 1498 mod 7 is 0, giving 30, and 1504 gives the top value 120.
            var gamma = new Log(ItemId.NewItemId(), "GR", new LogSet { Name = "Gamma Ray", DisplayMin = 0, DisplayMax = 150, PropertyTemplate = new SampleTemplate("Gamma Ray", "Property") },
                samples.Select(md => new LogSample(md, 30 + 15 * (md % 7))));
            // Values are 0.05 × (md mod 5), which span 0 to 0.2 inside the 0 to 0.4 display range;
            // 1498 mod 5 is 3, giving 0.15.
            var porosity = new Log(ItemId.NewItemId(), "PHIE", new LogSet { Name = "Porosity", DisplayMin = 0, DisplayMax = 0.4, CustomColorsetName = "Gradient_Yellow", PropertyTemplate = new SampleTemplate("Porosity", "Property") },
                samples.Select(md => new LogSample(md, 0.05 * (md % 5))));
            // md mod 4 cycles through 0 to 3, one value for each of the four names passed; 1498
            // gives 2. The true argument makes this the only discrete template.
            var facies = new Log(ItemId.NewItemId(), "Facies", new LogSet { Name = "Facies", PropertyTemplate = new SampleTemplate("Facies", "Facies", true) },
                samples.Select(md => new LogSample(md, md % 4)), new[] { "Sandstone", "Shale", "Limestone", "Coal" });
            var wellBore = new WellBoreViewModel();
            wellBore.Logs.AddRange(new[] { gamma, porosity, facies }.Select(log => new LogViewModel(log)));
            // Only gamma and facies are active when the updater is initialized; porosity is left
            // out so that it can be added later.
            wellBore.ActiveCoreLogs.Add(gamma.ItemId);
            wellBore.ActiveCoreLogs.Add(facies.ItemId);

            var updater = host.Container.Resolve<CoreLogGameObjectUpdater>();
            updater.Initialize(new CoreViewModel(new SampleCore("Core 1", 1500, 9)), wellBore, coreObject);
            // Child 1 is taken as the facies object, the second of the two logs active at
            // initialization.
            var faciesObject = grid.transform.GetChild(1).gameObject;
            // The mesh is kept so that a later check can tell whether showing facies again reused
            // it or built a new one.
            var faciesMesh = faciesObject.GetComponent<MeshFilter>().mesh;
            wellBore.ActiveCoreLogs.Remove(facies.ItemId);
            // This is read right after the removal with no frame in between, so it is true only if
            // the updater reacts to the collection change at once.
            var hidden = !faciesObject.activeSelf;
            // Porosity joins before facies comes back, so facies has to be restored while another
            // log is added ahead of it.
            wellBore.ActiveCoreLogs.Add(porosity.ItemId);
            wellBore.ActiveCoreLogs.Add(facies.ItemId);
            // True only if facies is active again and its MeshFilter still holds the mesh captured
            // before it was hidden.
            var sameMesh = faciesObject.activeSelf && faciesObject.GetComponent<MeshFilter>().mesh == faciesMesh;

            // The closure is evaluated after the frames, so it shows the grid as it stands then
            // rather than at build time.
            return () =>
            {
                // Every grid child is described in sibling order, whether active or not.
                var logs = Enumerable.Range(0, grid.transform.childCount).Select(i => Describe(grid.transform.GetChild(i).gameObject));
                return grid.transform.childCount + " log objects beside '" + coreObject.name + "': " + string.Join(", ", logs)
                    + "; facies hidden " + hidden + ", shown again with the same mesh " + sameMesh;
            };
        }

        /// <summary>
        /// The CoreLog prefab the updater clones, made as the app's asset is, and set in the bound
        /// asset references.
        /// </summary>
        public static GameObject UseCoreLogPrefab(SceneHost host)
        {
            var prefab = host.CreatePrefab("CoreLog");
            // MeshFilter and MeshRenderer are the two components Describe later reads from each
            // clone.
            prefab.AddComponent<MeshFilter>();
            prefab.AddComponent<MeshRenderer>();
            host.Container.Resolve<AssetReferencesScriptable>().CoreLog = prefab;
            return prefab;
        }

        /// <summary>
        /// A core's scene object: the grid its logs go in and its clipping box.
        /// </summary>
        public static GameObject CreateCoreObject(SceneHost host, string name)
        {
            var core = new GameObject(name);
            // The grid object is named Logs; Build finds it again through GetComponentInChildren.
            host.CreateObject<BaselineZGridObjectCollection>("Logs", core.transform);
            host.CreateObject<ClippingBoxPerObject>("Clipping Box", core.transform);
            return core;
        }

        /// <summary>
        /// Reports the colouring from the renderer's MaterialPropertyBlock, the mesh's quad count
        /// and the local x position.
        /// </summary>
        private static string Describe(GameObject log)
        {
            var block = new MaterialPropertyBlock();
            log.GetComponent<MeshRenderer>().GetPropertyBlock(block);
            var texture = block.GetTexture(PropertyService.TextureProperty);
            // A texture under PropertyService.TextureProperty is reported with its width;
            // otherwise the name of the colour-set texture is used, and the ?. leaves that name
            // blank when none is set.
            var colours = texture != null ? "class texture of " + texture.width + " px" : "colour set '" + block.GetTexture(DisplayService.ColorSetProperty)?.name + "'";
            // Quads are triangle indices over 6, that is two triangles of three indices each. If
            // UpdateCollection lays out three active logs at CellWidth 0.025, they sit at x
            // -0.025, 0 and 0.025.
            return "[" + log.GetComponent<MeshFilter>().mesh.triangles.Length / 6 + " quads, " + colours + ", x " + log.transform.localPosition.x.ToString("0.###") + "]";
        }
    }

    /// <summary>
    /// A core of the demo's well bore.
    /// </summary>
    public sealed class SampleCore : ICore
    {
        public SampleCore(string name, float md, float length)
        {
            Name = name;
            Md = md;
            Length = length;
        }

        /// <summary>
        /// Each instance draws its own ItemId.NewItemId() when it is made.
        /// </summary>
        public ItemId ItemId { get; } = ItemId.NewItemId();
        public string Name { get; }
        public float Md { get; }
        public float Length { get; }
    }

    /// <summary>
    /// A property template of the demo's logs: its name and the colour set it names.
    /// </summary>
    public sealed class SampleTemplate : IPropertyTemplate
    {
        public SampleTemplate(string name, string colorSetName, bool discrete = false)
        {
            Name = name;
            ColorSetName = colorSetName;
            // Discrete only when the flag is passed, which happens only for facies here; the other
            // templates stay Continuous.
            PropertyType = discrete ? PropertyType.Discrete : PropertyType.Continuous;
        }

        public string Name { get; }
        /// <summary>
        /// Each template gets a new Guid when it is constructed.
        /// </summary>
        public Guid Guid { get; } = Guid.NewGuid();
        /// <summary>
        /// The remaining members are fixed: a linear scale, Float32 values, no quantity and no
        /// colour, with UseRange false and Min and Max both 0.
        /// </summary>
        public PropertyScaleType ScaleType => PropertyScaleType.Linear;
        public QuantityInfo Quantity => null;
        public PropertyValueType ValueType => PropertyValueType.Float32;
        public PropertyType PropertyType { get; }
        public bool UseRange => false;
        public string ColorSetName { get; }
        public PropertyColor Color => null;
        public double Min => 0;
        public double Max => 0;
    }
}
