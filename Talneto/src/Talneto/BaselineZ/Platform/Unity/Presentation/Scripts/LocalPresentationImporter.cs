using Zenject;

namespace Talneto.BaselineZ.Platform.Unity.Presentation.Scripts
{
    /// <summary>
    /// Imports a presentation from the device; the factory builds and injects a new one on each Create.
    /// </summary>
    public class LocalPresentationImporter
    {
        public class Factory : PlaceholderFactory<LocalPresentationImporter> { }
    }
}
