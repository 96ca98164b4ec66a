// Stand-in for TextMeshPro's TMPro.TMP_Text, TextMeshProUGUI and TMP_InputField: text components whose text is kept, the input field calling onValueChanged when its text changes.
using UnityEngine;
using UnityEngine.Events;

namespace TMPro
{
    public class TMP_Text : MonoBehaviour
    {
        [SerializeField] private string m_text = "";

        public string text
        {
            get { return m_text; }
            set { m_text = value; }
        }
    }

    public class TextMeshProUGUI : TMP_Text
    {
    }

    public class TMP_InputField : MonoBehaviour
    {
        [SerializeField] private string m_Text = "";
        [SerializeField] private UnityEvent<string> m_OnValueChanged = new UnityEvent<string>();

        /// <summary>
        /// Setting a different text calls onValueChanged with it.
        /// </summary>
        public string text
        {
            get { return m_Text; }
            set
            {
                if (m_Text == value)
                    return;
                m_Text = value;
                m_OnValueChanged.Invoke(value);
            }
        }

        public UnityEvent<string> onValueChanged
        {
            get { return m_OnValueChanged; }
        }
    }
}
