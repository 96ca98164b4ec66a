namespace Talneto.BaselineZ.Platform.Unity.Services.Interfaces
{
    /// <summary>
    /// The user's sign-in to the app's account server.
    /// </summary>
    public interface ISignInService
    {
    }
}
