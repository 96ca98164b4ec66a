using UnityEngine;

namespace Talneto.BaselineZHead.ControllerInput
{
    /// <summary>
    /// The desktop player moved with mouse and keyboard; it runs while enabled.
    /// </summary>
    public class OpenXRPlayer : MonoBehaviour
    {
    }
}
