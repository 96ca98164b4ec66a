using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Data.Repository;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Repository
{
    /// <summary>
    /// A project's repository on the cloud server.
    /// </summary>
    public interface IRepositoryService
    {
        /// <summary>
        /// Null when the repository has no commit yet.
        /// </summary>
        Task<RepositoryCommit> GetHeadCommit(string projectId);
    }
}
