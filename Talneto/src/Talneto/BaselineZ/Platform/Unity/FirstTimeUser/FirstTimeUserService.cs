namespace Talneto.BaselineZ.Platform.Unity.FirstTimeUser
{
    /// <summary>
    /// Whether the first-time-user flow runs; the flow sets it when it starts and ends.
    /// </summary>
    public class FirstTimeUserService : IFirstTimeUserService
    {
        public bool RunningFirstTimeUserFlow { get; set; }
    }
}
