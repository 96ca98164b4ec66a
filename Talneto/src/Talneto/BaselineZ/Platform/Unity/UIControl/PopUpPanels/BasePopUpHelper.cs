/*
 * Runs a pop-up panel whose state is shared over the network. Init subscribes to the manipulation
 * mediator's start and end events and wires the close and reset buttons; OnDestroy removes both.
 * Closing goes through SetToggleState, which sets object sync before passing Toggle to SendValue.
 * Reset first requests ownership and, only if granted, sends ChangeParent(true), ResetPopUp and,
 * if asked, Toggle(false). RuntimeVariableSettings is injected through Construct and supplies the
 * animation length, so it must be set before any animated call.
 */
using Talneto.BaselineZ.Platform.Unity.ARRooms.UIControls.HolowindowControls;
using Talneto.BaselineZ.Platform.Unity.Extensions;
using Talneto.BaselineZ.Platform.Unity.Networking;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZ.Platform.Unity.Settings;
using Talneto.BaselineZ.Platform.Unity.Utils;
using Talneto.BaselineZPlatform.Systems.ObjectManipulation;
using DG.Tweening;
using System;
using System.Diagnostics.Tracing;
using TMPro;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;
using Zenject;
using Ease = DG.Tweening.Ease;

namespace Talneto.BaselineZ.Platform.Unity.UIControl.PopUpPanels
{
    public class BasePopUpHelper : PhotonViewControlsManager
    {
        [SerializeField]
        private ManipulationMediator m_manipulationMediator;
        public TMP_Text TitleText;
        public TMP_Text SubTitleText;
        public GameObject Background;
        public Button CloseButton;
        public Button ResetButton;
        public Transform HeaderButtons;
        public Transform PopUp;
        public UIManipulationMediator ManipulationMediator;

        private RuntimeVariableSettings m_runtimeVariables;


        private FollowProjectCollection m_followProjectCollection;
        /// <summary>
        /// Looks up the component on first read and caches it; ChangeParent calls GetComponent
        /// directly rather than using this cache.
        /// </summary>
        public FollowProjectCollection FollowProjectCollection
        {
            get
            {
                if (m_followProjectCollection == null)
                    m_followProjectCollection = GetComponent<FollowProjectCollection>();
                return m_followProjectCollection;
            }
        }



        [Inject]
        private void Construct(RuntimeVariableSettings runtimeVariableSettings)
        {
            m_runtimeVariables = runtimeVariableSettings;
        }

        /// <summary>
        /// Mirrors Init. Removing a handler that was never added does nothing for a C# event, so
        /// this runs even if Init was never called.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            m_manipulationMediator.ObjectManipulationStarted -= OnManipulationStarted;
            m_manipulationMediator.ObjectManipulationEnded -= OnManipulationEnded;
            CloseButton.onClick.RemoveAllListeners();
            ResetButton.onClick.RemoveAllListeners();
        }

        
        /// <summary>
        /// Each call adds another subscription and another click listener, so calling it twice
        /// makes every event and click run its handler twice.
        /// </summary>
        public void Init()
        {
            
            m_manipulationMediator.ObjectManipulationStarted += OnManipulationStarted;
            m_manipulationMediator.ObjectManipulationEnded += OnManipulationEnded;

            CloseButton.onClick.AddListener(() => { SetToggleState(false); });
            // The button runs an animated reset that leaves the pop-up open. The returned Task is
            // discarded.
            ResetButton.onClick.AddListener(() => { Reset(false, false); });
            
        }

       

        private void OnProjectClosed(object sender, EventArgs e)
        {
            Destroy(gameObject);
        }

        private void OnManipulationStarted()
        {
            OnManipulation(true);
        }

        private void OnManipulationEnded()
        {
            OnManipulation(false);
        }

        /// <summary>
        /// Hook for subclasses: true when manipulation starts, false when it ends. The base version
        /// does nothing.
        /// </summary>
        public virtual void OnManipulation(bool manipulating)
        {

        }

        public void SetTransformValues(Vector3 location, Quaternion rotation, Vector3 scale, Action action = null, bool instant = true)
        {

            // Detaches from the project collection and turns object sync on before moving.
            // ChangeParent is async void, so the move below starts without waiting for
            // SetObjectSync to finish.
            ChangeParent(false);
            transform.MoveLocalTransform(location, rotation, scale, action, instant, m_runtimeVariables.AnimationLength, Ease.OutQuad);

        }

        public async virtual void ChangeParent(bool isParented)
        {
            // Stops any running tween on this transform so that an earlier move cannot keep
            // animating after the parenting changes.
            transform.DOKill();
            GetComponent<FollowProjectCollection>().IsParented = isParented;
            // Sync is the inverse of parenting: a parented pop-up is not synced, and a
            // free-standing one is.
            await GenericNetworkManager.Instance.SetObjectSync(gameObject, !isParented);
        }

        public async virtual Task Reset(bool instant, bool closeOnReset)
        {
            // Only the instance that wins ownership goes on; if the request fails, nothing is
            // reset or sent.
            var result = await GenericNetworkManager.Instance.RequestOwnership(gameObject);
            if (result)
            {
                SendValue<bool>(ChangeParent, true, true);
                SendValue<bool>(ResetPopUp, instant);
                if (closeOnReset)
                {
                    SendValue<bool>(Toggle, false, true);
                }
            }
        }

        public async void SetToggleState(bool state)
        {
            // Sync is set to match visibility and is awaited before the Toggle is sent.
            await GenericNetworkManager.Instance.SetObjectSync(gameObject, state);
            SendValue<bool>(Toggle, state, true);
        }

        public virtual void Toggle(bool state)
        {
            if (state == true)
            {
                PopUp.gameObject.SetActive(state);
                PopUp.MoveLocalTransform(PopUp.localPosition, PopUp.localRotation, Vector3.one, null, false, m_runtimeVariables.AnimationLength, Ease.OutQuint);
            }
            else
            {
                // Hiding shrinks the panel to the configured hidden size and deactivates it only
                // in the tween's completion callback, so the shrink stays visible until it ends.
                PopUp.MoveLocalTransform(PopUp.localPosition, PopUp.localRotation, m_runtimeVariables.HiddenWellCorePopUpContentSize, () => { PopUp.gameObject.SetActive(state); }, false, m_runtimeVariables.AnimationLength, Ease.OutQuint);
            }
        }

        public virtual void ResetPopUp(bool instant)
        {
            // The base reset only re-enables raycasting on the UI mediator, and only when one is
            // assigned.
            if (ManipulationMediator != null)
            {
                ManipulationMediator.ToggleGraphicRaycaster(true);
            }
        }

    }
}
