using System;
using Assets.Talneto.BaselineZPlatform.Platform.Core.Cloud.Api;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Api
{
    /// <summary>
    /// The cloud API's client: its endpoint groups share one link to the server that the
    /// BzConfigModel.ApiServer setting names.
    /// </summary>
    public class OpenApiRestClient
    {
        public OpenApiRestClient(BzConfigModel config)
        {
            if (string.IsNullOrWhiteSpace(config?.ApiServer))
                throw new InvalidOperationException("The ApiServer setting is empty.");
            this.RestClient = new HttpRestClient(config.ApiServer);
            this.RoomStates = new RoomStatesApi(this.RestClient);
            this.RoomPresentations = new RoomPresentationsApi(this.RestClient);
        }

        public IRestClient RestClient { get; }

        public string BaseUrl
        {
            get { return this.RestClient.BaseUrl; }
        }

        public RoomStatesApi RoomStates { get; }

        public RoomPresentationsApi RoomPresentations { get; }
    }
}
