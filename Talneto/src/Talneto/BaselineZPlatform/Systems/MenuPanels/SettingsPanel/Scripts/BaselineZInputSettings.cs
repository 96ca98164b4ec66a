using System;
using UnityEngine;

namespace Talneto.BaselineZPlatform.Systems.MenuPanels.SettingsPanel.Scripts
{
    /// <summary>
    /// The input types the controller-type setting chooses from. The setting's number is the
    /// position in this list: 0 is the mouse (a new setting's value), 1 the controller.
    /// </summary>
    [Serializable]
    public class BaselineZInputSettings
    {
        [SerializeField] private InputTypeInfo[] m_inputTypes =
        {
            new InputTypeInfo { Type = InputType.Mouse },
            new InputTypeInfo { Type = InputType.Controller }
        };

        /// <summary>
        /// False, with no info, for a number outside the list.
        /// </summary>
        public bool TryGetInfo(int controllerType, out InputTypeInfo info)
        {
            bool known = controllerType >= 0 && controllerType < m_inputTypes.Length;
            info = known ? m_inputTypes[controllerType] : null;
            return known;
        }
    }
}
