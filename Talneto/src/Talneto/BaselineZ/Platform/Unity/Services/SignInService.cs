// Stand-in for the app's sign-in service: its account server can't be had, so there is nothing to sign in to; it only fills the ISignInService that services inject.
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;

namespace Talneto.BaselineZ.Platform.Unity.Services
{
    public class SignInService : ISignInService
    {
    }
}
