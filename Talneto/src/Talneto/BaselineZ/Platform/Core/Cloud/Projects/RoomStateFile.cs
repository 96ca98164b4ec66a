/*
 * Handle for one file attached to a room state. It is downloaded through the CloudItem base from a
 * fixed URL and cached by file name under the project's states folder.
 */
using System;
using System.IO;
using Talneto.BaselineZ.Platform.Core.Cloud.Api;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Projects
{
    using Cloud = BaselineZ.Platform.Core.Cloud;

    public class RoomStateFile : Cloud.Infrastructure.CloudItem<RoomStateFile.RoomStateFileItem>
    {
        private readonly Uri m_url;

        public const string SubFolder = "states";

        public RoomStateFile(IRestClient client, CloudProject project, RoomStateFileItem item) : base(client, item,
            CloudPostItem.GetFolderName(project, SubFolder), item.File)
        {
            // The path starts with a slash, so it replaces any path already in BaseUrl and keeps
            // only the scheme, host and port.
            this.m_url = new Uri(new Uri(client.BaseUrl), "/api/v2/rooms/" + project.Id + "/states/" + item.StateId + "/files/" + item.File);
        }

        protected override bool ValidateCachedFile(FileInfo file)
        {
            // A cached file of zero bytes counts as invalid.
            return file.Length > 0;
        }

        protected override Uri GetUrl()
        {
            return this.m_url;
        }

        public class RoomStateFileItem
        {
            public string StateId
            {
                get;
                set;
            }
            public string File
            {
                get;
                set;
            }
        }
    }
}
