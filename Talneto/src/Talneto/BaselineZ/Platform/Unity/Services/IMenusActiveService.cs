using System;

namespace Talneto.BaselineZ.Platform.Unity.Services
{
    /// <summary>
    /// Whether the menus should show, with events when they are to show or hide, and whether the
    /// PC UI is up.
    /// </summary>
    public interface IMenusActiveService
    {
        event Action OnActive;

        event Action OnDeactivate;

        bool ShouldMenuBeActive { get; }

        /// <summary>
        /// Set by the PC UI while it is up.
        /// </summary>
        bool IsPCUIActive { get; set; }

        void ForceActive(bool isForcedActive);
    }
}
