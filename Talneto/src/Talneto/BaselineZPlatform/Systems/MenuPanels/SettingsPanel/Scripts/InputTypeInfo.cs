using System;

namespace Talneto.BaselineZPlatform.Systems.MenuPanels.SettingsPanel.Scripts
{
    /// <summary>
    /// One choice of the controller-type setting.
    /// </summary>
    [Serializable]
    public class InputTypeInfo
    {
        public InputType Type;
    }
}
