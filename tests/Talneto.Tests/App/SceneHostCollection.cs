using Xunit;

namespace Talneto.Tests.App
{
    /// <summary>
    /// Tests that drive a SceneHost share the engine's static state, so they run one at a time.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class SceneHostCollection
    {
        public const string Name = "Scene host";
    }
}
