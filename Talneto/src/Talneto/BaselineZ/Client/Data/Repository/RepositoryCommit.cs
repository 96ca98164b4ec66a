namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// A commit of a project's repository.
    /// </summary>
    public sealed class RepositoryCommit
    {
        public string Hash { get; set; }
    }
}
