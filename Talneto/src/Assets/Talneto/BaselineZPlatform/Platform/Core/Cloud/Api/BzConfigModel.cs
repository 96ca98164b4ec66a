/*
 * Holds client connection settings: an API server address, a login flow value, and Azure AD B2C
 * authority, client id and scope values.
 */
using UnityEngine;

namespace Assets.Talneto.BaselineZPlatform.Platform.Core.Cloud.Api
{
    [System.Serializable]
    public sealed class BzConfigModel
    {
        /// <summary>
        /// Private fields marked SerializeField let Unity's serializer, including JsonUtility, fill
        /// the model by field name. Renaming a field therefore changes the key it reads, and the
        /// properties only wrap these fields.
        /// </summary>
        [SerializeField] private AzureAdB2C azureAdB2C;
        [SerializeField] private string apiServer;
        [SerializeField] private string xrLoginFlow;

        public AzureAdB2C AzureAdB2C { get => azureAdB2C; set => azureAdB2C = value; }
        public string ApiServer { get => apiServer; set => apiServer = value; }
        public string XrLoginFlow { get => xrLoginFlow; set => xrLoginFlow = value; }
    }

    [System.Serializable]
    public sealed class AzureAdB2C
    {
        [SerializeField] private string authority;
        [SerializeField] private string authorityV2;
        [SerializeField] private string clientId;
        [SerializeField] private string[] scopes;

        public string Authority { get => authority; set => authority = value; }
        public string AuthorityV2 { get => authorityV2; set => authorityV2 = value; }
        public string ClientId { get => clientId; set => clientId = value; }
        public string[] Scopes { get => scopes; set => scopes = value; }
    }
}
