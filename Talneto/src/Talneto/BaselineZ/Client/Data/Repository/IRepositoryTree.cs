namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// A folder of a project's repository, as the processors are given it.
    /// </summary>
    public interface IRepositoryTree
    {
    }
}
