using UnityEngine;

namespace Talneto.BaselineZHead.ControllerInput
{
    /// <summary>
    /// The desktop player moved with a game controller; it runs while enabled.
    /// </summary>
    public class OpenXRPCControllerPlayer : MonoBehaviour
    {
    }
}
