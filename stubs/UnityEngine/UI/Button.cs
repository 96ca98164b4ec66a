// Stand-in for Unity UI's UnityEngine.UI.Button: a component whose onClick event calls its listeners when invoked.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        [SerializeField] private UnityEvent m_OnClick = new UnityEvent();

        public UnityEvent onClick
        {
            get { return m_OnClick; }
        }
    }
}
