/*
 * Mirrors an input field's text into a second text element every frame; the value-change listener
 * added in Start is removed in OnDestroy.
 */
using TMPro;
using UnityEngine;

namespace Assets.Talneto.BaselineZPlatform.Platform.MRTK.UIControl.SignIn
{
    public class PasswordTextFieldHelper : MonoBehaviour
    {
        public TMP_InputField InputField;
        public TMP_Text ShowResultField;

        private void Start()
        {
            InputField.onValueChanged.AddListener(OnValueChanged);
        }

        private void OnDestroy()
        {
            InputField.onValueChanged.RemoveListener(OnValueChanged);
        }

        void Update()
        {
            // Copies the text whether or not it changed, so ShowResultField shows the input's
            // current content in plain form.
            ShowResultField.text = InputField.text;
        }

        private void OnValueChanged(string text)
        {

        }
    }
}
