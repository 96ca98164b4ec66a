// Stand-in for Unity UI's UnityEngine.UI.GraphicRaycaster: the component whose enabled state decides whether a canvas's graphics receive pointer rays.
namespace UnityEngine.UI
{
    public class GraphicRaycaster : MonoBehaviour
    {
    }
}
