namespace Talneto.BaselineZ.Platform.Core.Cloud.Api.Models
{
    /// <summary>
    /// A room snapshot as the API sends it; Id is blank until the server has stored it.
    /// </summary>
    public class RoomStateModel
    {
        public string Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The repository commit the room showed when the snapshot was made.
        /// </summary>
        public string CommitHash { get; set; }
    }
}
