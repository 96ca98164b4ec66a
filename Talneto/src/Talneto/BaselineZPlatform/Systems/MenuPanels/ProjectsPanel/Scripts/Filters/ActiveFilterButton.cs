using UnityEngine;
using Zenject;

namespace Talneto.BaselineZPlatform.Systems.MenuPanels.ProjectsPanel.Scripts.Filters
{
    /// <summary>
    /// The button of one active project filter, made from its prefab with the filter injected.
    /// </summary>
    public class ActiveFilterButton : MonoBehaviour
    {
        public ProjectFilter ProjectFilter { get; private set; }

        [Inject]
        public void Construct(ProjectFilter projectFilter)
        {
            ProjectFilter = projectFilter;
        }

        public class Factory : PlaceholderFactory<ProjectFilter, ActiveFilterButton> { }
    }
}
