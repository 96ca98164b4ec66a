using Zenject;

namespace Talneto.BaselineZ.Platform.Unity.Presentation.Scripts
{
    /// <summary>
    /// Imports a presentation from the cloud; the factory builds and injects a new one on each Create.
    /// </summary>
    public class CloudPresentationImporter
    {
        public class Factory : PlaceholderFactory<CloudPresentationImporter> { }
    }
}
