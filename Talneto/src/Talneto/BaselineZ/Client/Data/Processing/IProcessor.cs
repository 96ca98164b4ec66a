namespace Talneto.BaselineZ.Client.Data.Processing
{
    /// <summary>
    /// A processing step run on a project's data once it is in the repository; ProcessorService
    /// hands every concrete one in the app to the ProcessingService.
    /// </summary>
    public interface IProcessor
    {
    }
}
