namespace Talneto.BaselineZPlatform.Systems.MenuPanels.ProjectsPanel.Scripts.Filters
{
    /// <summary>
    /// A filter on the projects list; an ActiveFilterButton shows one that is on.
    /// </summary>
    public class ProjectFilter
    {
    }
}
