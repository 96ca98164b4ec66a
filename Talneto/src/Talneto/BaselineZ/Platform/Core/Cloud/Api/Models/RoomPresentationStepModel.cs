namespace Talneto.BaselineZ.Platform.Core.Cloud.Api.Models
{
    /// <summary>
    /// A presentation step as the API sends it; Id is blank until the server has stored it.
    /// </summary>
    public class RoomPresentationStepModel
    {
        public string Id { get; set; }
    }
}
