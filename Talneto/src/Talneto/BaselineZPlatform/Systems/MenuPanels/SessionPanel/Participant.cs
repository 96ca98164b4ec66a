using UnityEngine;
using Zenject;

namespace Talneto.BaselineZPlatform.Systems.MenuPanels.SessionPanel
{
    /// <summary>
    /// One participant's entry in the session panel, made from its prefab with the participant's
    /// name injected.
    /// </summary>
    public class Participant : MonoBehaviour
    {
        public string UserName { get; private set; }

        [Inject]
        public void Construct(string userName)
        {
            UserName = userName;
        }

        public class Factory : PlaceholderFactory<string, Participant> { }
    }
}
