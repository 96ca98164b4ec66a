using System;

namespace Assets.Talneto.BaselineZPlatform.Platform.Unity.GenericPopUpSystem.Scripts.Services
{
    /// <summary>
    /// Shows and hides the app's one popup. The popup controller hands over the popups it can show
    /// and listens for the show and hide requests.
    /// </summary>
    public interface IGenericPopupService
    {
        event Action<GenericPopupBuilder> OnShowPopup;

        /// <summary>
        /// Carries the fade-out duration in seconds.
        /// </summary>
        event Action<float> OnHidePopup;

        void InitializePopups(GenericPopupBuilder[] popups);

        /// <summary>
        /// Shows the popup of that name; false, with a warning, when no popup has that name.
        /// </summary>
        bool ShowPopup(string popupName);

        void HidePopup(float duration);
    }
}
