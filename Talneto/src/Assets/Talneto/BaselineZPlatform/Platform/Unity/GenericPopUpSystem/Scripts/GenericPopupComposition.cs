using TMPro;
using UnityEngine;

namespace Assets.Talneto.BaselineZPlatform.Platform.Unity.GenericPopUpSystem.Scripts
{
    /// <summary>
    /// The popup canvas's content: its title and message texts, filled from a builder.
    /// </summary>
    public class GenericPopupComposition : MonoBehaviour
    {
        [SerializeField]
        private TMP_Text m_title;
        [SerializeField]
        private TMP_Text m_message;

        public void Set(GenericPopupBuilder builder)
        {
            m_title.text = builder.Title;
            m_message.text = builder.Message;
        }
    }
}
