using UnityEngine;

namespace Talneto.BaselineZHead.Systems.ControllerInput
{
    /// <summary>
    /// Shows the XR controller and hand models while XR runs, and hides them on the desktop.
    /// </summary>
    public class ControllerHandManager : MonoBehaviour
    {
        [SerializeField] private GameObject m_controllersAndHands;

        private bool m_showControllersOrHands;

        public bool ShowControllersOrHands
        {
            get { return m_showControllersOrHands; }
            set
            {
                m_showControllersOrHands = value;
                m_controllersAndHands.SetActive(value);
            }
        }
    }
}
