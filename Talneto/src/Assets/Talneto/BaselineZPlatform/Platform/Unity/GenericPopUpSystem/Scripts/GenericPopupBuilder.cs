using UnityEngine;

namespace Assets.Talneto.BaselineZPlatform.Platform.Unity.GenericPopUpSystem.Scripts
{
    /// <summary>
    /// One kind of popup, on a prefab: what the popup says. The popup service finds it by the
    /// prefab's name.
    /// </summary>
    public class GenericPopupBuilder : MonoBehaviour
    {
        public string Title;
        public string Message;
    }
}
