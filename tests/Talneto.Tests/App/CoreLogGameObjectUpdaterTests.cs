/*
 * Checks CoreLogGameObjectUpdater. Given a core, a well bore view model and the core's object, it
 * is expected to build one mesh child per active core log under the core's
 * BaselineZGridObjectCollection. Each child gets a MaterialPropertyBlock with its colour set and
 * property settings, and children are switched on or off as ActiveCoreLogs changes instead of
 * being rebuilt. Each test installs the services and factory parts, uses the core log prefab and
 * creates the core object. It then adds logs to the well bore, activates them by ItemId and calls
 * Initialize, which hands the updater a new core.
 */
using System.Linq;
using Assets.Talneto.BaselineZPlatform.Geology.Unity.Viewer.Updaters;
using Assets.Talneto.BaselineZPlatform.Installers;
using Talneto.BaselineZ.Geology.Core.Objects;
using Talneto.BaselineZ.Geology.Unity.Services;
using Talneto.BaselineZ.Geology.Unity.Services.Interfaces;
using Talneto.BaselineZ.Geology.Unity.Viewer.ViewModels;
using Talneto.BaselineZ.Platform.Core.Objects;
using Talneto.BaselineZPlatform.Systems.Utilities.Collections;
using Talneto.Host;
using UnityEngine;
using Xunit;

namespace Talneto.Tests.App
{
    [Collection(SceneHostCollection.Name)]
    public class CoreLogGameObjectUpdaterTests
    {
        /// <summary>
        /// These are the class names given to every discrete log;
        /// ColoursADiscreteLogOnePixelPerClass relies on there being four.
        /// </summary>
        private static readonly string[] s_lithologies = { "Sandstone", "Shale", "Limestone", "Coal" };

        private readonly SceneHost m_host = new SceneHost();
        private readonly WellBoreViewModel m_wellBore = new WellBoreViewModel();
        private readonly GameObject m_coreObject;
        private readonly Transform m_logs;

        public CoreLogGameObjectUpdaterTests()
        {
            m_host.Install(m_host.CreateObject<ServicesInstaller>("Scene Context"), FactoryInstallerPart.CreateInstaller(m_host));
            CoreLogPart.UseCoreLogPrefab(m_host);
            m_coreObject = CoreLogPart.CreateCoreObject(m_host, "Core");
            m_logs = m_coreObject.GetComponentInChildren<BaselineZGridObjectCollection>().transform;
        }

        [Fact]
        public void DrawsTheActiveLogsAndTogglesThemWithoutRebuilding()
        {
            // There are three samples at MD 100, 105 and 110, so each log in this test spans the
            // whole 100–110 core.
            var samples = new[] { new LogSample(100, 1), new LogSample(105, 2), new LogSample(110, 3) };
            var gamma = AddLog(new Log(ItemId.NewItemId(), "GR", new LogSet { DisplayMax = 4, PropertyTemplate = new SampleTemplate("Gamma Ray", "Property") }, samples));
            var porosity = AddLog(new Log(ItemId.NewItemId(), "PHIE", new LogSet { DisplayMax = 4, CustomColorsetName = "Gradient_Yellow", PropertyTemplate = new SampleTemplate("Porosity", "Property") }, samples));
            var facies = AddLog(new Log(ItemId.NewItemId(), "Facies", new LogSet { Name = "Facies", PropertyTemplate = new SampleTemplate("Facies", "Facies", true) }, samples, s_lithologies));
            m_wellBore.ActiveCoreLogs.Add(gamma.ItemId);
            m_wellBore.ActiveCoreLogs.Add(facies.ItemId);

            Initialize(100, 10);
            m_host.Start();
            m_host.RunFrames(1);

            Assert.Equal(2, m_logs.childCount);
            var gammaObject = m_logs.GetChild(0).gameObject;
            var faciesObject = m_logs.GetChild(1).gameObject;
            // Two adjacent sample pairs, 100–105 and 105–110, give two quads of four vertices
            // each.
            Assert.Equal(8, gammaObject.GetComponent<MeshFilter>().mesh.vertices.Length);
            Assert.Equal(new Vector3(0.2f, 1, 1), gammaObject.transform.localScale);
            Assert.Equal("Property", Block(gammaObject).GetTexture(DisplayService.ColorSetProperty).name);
            Assert.Equal(1, Block(gammaObject).GetInt(DisplayService.ClippableProperty));
            Assert.Equal(1, Block(faciesObject).GetInt(PropertyService.DiscreteProperty));
            Assert.Equal(4, Block(faciesObject).GetInt(PropertyService.ContourLinesProperty));
            Assert.NotNull(Block(faciesObject).GetTexture(PropertyService.TextureProperty));
            // With two logs shown, gamma sits at x -0.0125. Once alone, it is expected at 0, so
            // the x offsets shift when the set of shown logs changes.
            Assert.Equal(-0.0125f, gammaObject.transform.localPosition.x, 5);

            var faciesMesh = faciesObject.GetComponent<MeshFilter>().mesh;
            // Removing a log deactivates its object and moves the remaining log during the Remove
            // call itself, with no frame run.
            m_wellBore.ActiveCoreLogs.Remove(facies.ItemId);
            Assert.False(faciesObject.activeSelf);
            Assert.Equal(0f, gammaObject.transform.localPosition.x, 5);

            // Porosity is new, so it gets a third child at index 2 carrying its custom colour set.
            // Facies is reactivated with the same mesh instance, showing it was not rebuilt.
            m_wellBore.ActiveCoreLogs.Add(porosity.ItemId);
            m_wellBore.ActiveCoreLogs.Add(facies.ItemId);
            m_host.RunFrames(1);

            Assert.Equal(3, m_logs.childCount);
            Assert.Equal("Gradient_Yellow", Block(m_logs.GetChild(2).gameObject).GetTexture(DisplayService.ColorSetProperty).name);
            Assert.True(faciesObject.activeSelf);
            Assert.Same(faciesMesh, faciesObject.GetComponent<MeshFilter>().mesh);
        }

        [Fact]
        public void BuildsOneQuadPerPairOfSamplesWithinTheCore()
        {
            // The core spans MD 100 to 110 on a unit height, from y 0.5 down to -0.5. Only pairs
            // with both samples inside it become quads: 100–102.5 maps to y 0.5..0.25, and
            // 102.5–110 maps to 0.25..-0.5. The pairs 98–100 and 110–111 are dropped. The u
            // coordinate is (value-50)/200, giving 0, 0.25 and 0.5, and each quad's top vertices
            // take its upper sample's value.
            var samples = new[] { new LogSample(98, 10), new LogSample(100, 50), new LogSample(102.5, 100), new LogSample(110, 150), new LogSample(111, 0) };
            var log = AddLog(new Log(ItemId.NewItemId(), "GR", new LogSet { DisplayMin = 50, DisplayMax = 250, PropertyTemplate = new SampleTemplate("Gamma Ray", "Property") }, samples));
            m_wellBore.ActiveCoreLogs.Add(log.ItemId);

            Initialize(100, 10);

            var mesh = m_logs.GetChild(0).GetComponent<MeshFilter>().mesh;
            Assert.Equal(new[]
            {
                new Vector3(-0.05f, 0.5f, 0), new Vector3(0.05f, 0.5f, 0), new Vector3(0.05f, 0.25f, 0), new Vector3(-0.05f, 0.25f, 0),
                new Vector3(-0.05f, 0.25f, 0), new Vector3(0.05f, 0.25f, 0), new Vector3(0.05f, -0.5f, 0), new Vector3(-0.05f, -0.5f, 0),
            }, mesh.vertices);
            // Each quad is drawn as two triangles, 0-1-2 and 0-2-3, offset by 4 for the second
            // quad.
            Assert.Equal(new[] { 0, 1, 2, 0, 2, 3, 4, 5, 6, 4, 6, 7 }, mesh.triangles);
            Assert.Equal(new[] { 0f, 0f, 0.25f, 0.25f, 0.25f, 0.25f, 0.5f, 0.5f }, mesh.uv.Select(uv => uv.x));
            Assert.All(mesh.uv, uv => Assert.Equal(0f, uv.y));
        }

        /// <summary>
        /// The template's colour set is tried first, then the one named like the log set.
        /// </summary>
        [Theory]
        [InlineData("Facies", "Lithology")]
        [InlineData("No such set", "Facies")]
        public void ColoursADiscreteLogOnePixelPerClass(string templateColorSet, string logSetName)
        {
            // With four classes, class v maps to u = v/3. Values 0, 3 and 1 give 0, 1 and 1/3, as
            // asserted below. In the first case the template's "Facies" set is found. In the
            // second case the template set is missing, and the log set name "Facies" is used
            // instead.
            var samples = new[] { new LogSample(100, 0), new LogSample(105, 3), new LogSample(110, 1) };
            var log = AddLog(new Log(ItemId.NewItemId(), "Facies", new LogSet { Name = logSetName, PropertyTemplate = new SampleTemplate("Facies", templateColorSet, true) }, samples, s_lithologies));
            m_wellBore.ActiveCoreLogs.Add(log.ItemId);

            Initialize(100, 10);

            var logObject = m_logs.GetChild(0).gameObject;
            var texture = Block(logObject).GetTexture(PropertyService.TextureProperty);
            m_host.Container.Resolve<IColorSetService>().TryFindColorSet("Facies", out var facies);
            Assert.Equal("Texture_Log_Facies", texture.name);
            // The texture is a single row with point filtering and clamping, and its pixels must
            // equal the Facies entries' ColorBelow in order.
            Assert.Equal((FilterMode.Point, TextureWrapMode.Clamp, 1), (texture.filterMode, texture.wrapMode, texture.height));
            Assert.Equal(facies.Entries.Select(entry => entry.ColorBelow), Enumerable.Range(0, texture.width).Select(x => texture.GetPixel(x, 0)));
            Assert.Equal(new[] { 0f, 0f, 1f, 1f, 1f, 1f, 1f / 3, 1f / 3 }, logObject.GetComponent<MeshFilter>().mesh.uv.Select(uv => uv.x));
        }

        /// <summary>
        /// The log is wrapped in a view model and listed on the well bore, and the Log itself is
        /// returned so its ItemId can be activated.
        /// </summary>
        private Log AddLog(Log log)
        {
            m_wellBore.Logs.Add(new LogViewModel(log));
            return log;
        }

        /// <summary>
        /// The updater comes from the container, and each call passes a new core at the given MD
        /// and length. The quad and colour tests read meshes straight after this call, with no
        /// Start or frame.
        /// </summary>
        private void Initialize(float md, float length)
        {
            var updater = m_host.Container.Resolve<CoreLogGameObjectUpdater>();
            updater.Initialize(new CoreViewModel(new SampleCore("Core", md, length)), m_wellBore, m_coreObject);
        }

        /// <summary>
        /// The renderer's property block is copied into a fresh block so the per-renderer values
        /// the updater set can be read back.
        /// </summary>
        private static MaterialPropertyBlock Block(GameObject gameObject)
        {
            var block = new MaterialPropertyBlock();
            gameObject.GetComponent<MeshRenderer>().GetPropertyBlock(block);
            return block;
        }
    }
}
