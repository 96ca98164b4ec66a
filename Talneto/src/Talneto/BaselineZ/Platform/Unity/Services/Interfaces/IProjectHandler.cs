namespace Talneto.BaselineZ.Platform.Unity.Services.Interfaces
{
    /// <summary>
    /// Marks a service that takes part in opening and closing projects.
    /// </summary>
    public interface IProjectHandler
    {
    }
}
