/*
 * Input kinds for the controller-type setting: Mouse is 0, Controller 1.
 */
namespace Talneto.BaselineZPlatform.Systems.MenuPanels.SettingsPanel.Scripts
{
    public enum InputType
    {
        Mouse,
        Controller
    }
}
