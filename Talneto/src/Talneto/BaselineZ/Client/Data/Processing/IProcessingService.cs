namespace Talneto.BaselineZ.Client.Data.Processing
{
    /// <summary>
    /// Runs the app's data processing steps.
    /// </summary>
    public interface IProcessingService
    {
    }
}
