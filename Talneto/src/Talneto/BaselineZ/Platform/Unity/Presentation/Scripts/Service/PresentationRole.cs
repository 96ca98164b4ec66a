namespace Talneto.BaselineZ.Platform.Unity.Presentation.Scripts.Service
{
    /// <summary>
    /// The part the local user plays in a presentation room; NONE outside one.
    /// </summary>
    public enum PresentationRole
    {
        NONE,
        MODERATOR,
        CREATOR
    }
}
