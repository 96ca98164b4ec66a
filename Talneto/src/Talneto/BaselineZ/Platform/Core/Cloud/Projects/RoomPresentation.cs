namespace Talneto.BaselineZ.Platform.Core.Cloud.Projects
{
    /// <summary>
    /// A presentation of a room, a sequence of steps, known by its id.
    /// </summary>
    public class RoomPresentation
    {
        public RoomPresentation(string id)
        {
            this.Id = id;
        }

        public string Id { get; }
    }
}
