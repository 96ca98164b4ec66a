namespace Talneto.BaselineZ.Platform.Unity.Services.Interfaces
{
    /// <summary>
    /// Told when the open project has been closed. Handlers are called in ascending order of
    /// ProjectCloseCallbackIndex.
    /// </summary>
    public interface IProjectCloseHandler
    {
        int ProjectCloseCallbackIndex { get; }

        void OnProjectClose();
    }
}
