namespace Talneto.BaselineZ.Platform.Unity.Services.Interfaces
{
    /// <summary>
    /// What long-running work is under way; NONE when nothing is.
    /// </summary>
    public enum ProgressType
    {
        NONE,
        PRELOAD,
        LOADING,
        SAVING,
        PROCESSING
    }
}
