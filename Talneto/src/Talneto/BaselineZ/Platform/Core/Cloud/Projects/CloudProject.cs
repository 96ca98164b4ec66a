namespace Talneto.BaselineZ.Platform.Core.Cloud.Projects
{
    /// <summary>
    /// A project on the cloud server, known there by its id.
    /// </summary>
    public sealed class CloudProject
    {
        public CloudProject(string id)
        {
            this.Id = id;
        }

        public string Id { get; }
    }
}
