namespace Talneto.BaselineZ.Platform.Unity.FirstTimeUser
{
    /// <summary>
    /// The guided flow shown to a user the first time; other UI keeps out of its way while it runs.
    /// </summary>
    public interface IFirstTimeUserService
    {
        bool RunningFirstTimeUserFlow { get; }
    }
}
