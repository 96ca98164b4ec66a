/*
 * Relays popup requests. The controller supplies the popups and subscribes to the events, and
 * ShowPopup looks up a popup by name before it raises OnShowPopup.
 */
using System;
using System.Linq;
using Talneto.BaselineZ.Platform.Unity.Utils;

namespace Assets.Talneto.BaselineZPlatform.Platform.Unity.GenericPopUpSystem.Scripts.Services
{
    /// <summary>
    /// Keeps the popups the controller handed over and passes show and hide requests on to it.
    /// </summary>
    public class GenericPopupService : IGenericPopupService
    {
        /// <summary>
        /// Starts empty, so a ShowPopup call made before InitializePopups only warns and returns
        /// false.
        /// </summary>
        private GenericPopupBuilder[] m_popups = new GenericPopupBuilder[0];

        public event Action<GenericPopupBuilder> OnShowPopup;

        public event Action<float> OnHidePopup;

        public void InitializePopups(GenericPopupBuilder[] popups)
        {
            m_popups = popups ?? new GenericPopupBuilder[0];
        }

        public bool ShowPopup(string popupName)
        {
            // Matches the Unity object name exactly; null entries are skipped, and among
            // duplicates the first match wins.
            var popup = m_popups.FirstOrDefault(candidate => candidate != null && candidate.name == popupName);
            if (popup == null)
            {
                DebugTools.LogWarning("No popup named '" + popupName + "'.");
                return false;
            }
            OnShowPopup?.Invoke(popup);
            return true;
        }

        public void HidePopup(float duration)
        {
            OnHidePopup?.Invoke(duration);
        }
    }
}
