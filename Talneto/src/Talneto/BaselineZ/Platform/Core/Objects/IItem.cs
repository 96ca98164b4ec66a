namespace Talneto.BaselineZ.Platform.Core.Objects
{
    /// <summary>
    /// An object of a project, known system-wide by its id.
    /// </summary>
    public interface IItem
    {
        ItemId ItemId { get; }

        string Name { get; }
    }
}
