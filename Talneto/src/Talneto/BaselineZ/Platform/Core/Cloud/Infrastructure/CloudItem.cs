using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Talneto.BaselineZ.Platform.Core.Cloud.Api;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Infrastructure
{
    /// <summary>
    /// A cloud file kept in a local cache folder: downloaded from GetUrl() on first read, and again
    /// whenever ValidateCachedFile rejects the cached copy.
    /// </summary>
    public abstract class CloudItem<T>
    {
        private readonly IRestClient m_client;
        private readonly string m_folder;
        private readonly string m_path;

        protected CloudItem(IRestClient client, T item, string folder, string fileName)
        {
            this.m_client = client;
            this.Item = item;
            this.m_folder = folder;
            this.m_path = Path.Combine(folder, fileName);
        }

        public T Item { get; }

        /// <summary>
        /// The cached file. A download goes to a side file first, so a failed one leaves no
        /// cached copy behind.
        /// </summary>
        public async Task<FileInfo> GetFileAsync()
        {
            var file = new FileInfo(this.m_path);
            if (file.Exists && this.ValidateCachedFile(file))
                return file;

            Directory.CreateDirectory(this.m_folder);
            var part = this.m_path + ".part";
            using (var request = new HttpRequestMessage(HttpMethod.Get, this.GetUrl()))
            using (var response = await this.m_client.SendAsync(request))
            using (var stream = File.Create(part))
            {
                await response.Content.CopyToAsync(stream);
            }
            File.Move(part, this.m_path, true);
            file.Refresh();
            return file;
        }

        protected virtual bool ValidateCachedFile(FileInfo file)
        {
            return true;
        }

        protected abstract Uri GetUrl();
    }
}
