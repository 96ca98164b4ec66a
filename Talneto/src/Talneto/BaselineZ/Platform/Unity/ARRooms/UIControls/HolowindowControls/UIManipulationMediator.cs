using UnityEngine;
using UnityEngine.UI;

namespace Talneto.BaselineZ.Platform.Unity.ARRooms.UIControls.HolowindowControls
{
    /// <summary>
    /// Sits on a window's canvas and switches whether its UI takes pointer rays, so that moving the
    /// window does not press its buttons.
    /// </summary>
    [RequireComponent(typeof(GraphicRaycaster))]
    public class UIManipulationMediator : MonoBehaviour
    {
        public void ToggleGraphicRaycaster(bool state)
        {
            GetComponent<GraphicRaycaster>().enabled = state;
        }
    }
}
