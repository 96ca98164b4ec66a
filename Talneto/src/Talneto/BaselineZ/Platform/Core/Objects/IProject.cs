namespace Talneto.BaselineZ.Platform.Core.Objects
{
    /// <summary>
    /// An open project: the root item that the processors import into.
    /// </summary>
    public interface IProject : IItem
    {
    }
}
