/*
 * Shows and hides a popup panel in response to events from the injected popup service, fading a
 * canvas group with DOTween. Construct must have run before Awake, which subscribes to the service
 * and hands the serialized popup builders to it. Awake also starts the panel transparent and
 * inactive. ShowPopup fills the composition from a builder and fades in over 0.3 seconds.
 * HidePopup fades out over the given duration and deactivates the object when the fade ends.
 */
using Assets.Talneto.BaselineZPlatform.Platform.Unity.GenericPopUpSystem.Scripts.Services;
using DG.Tweening;
using UnityEngine;
using Zenject;
namespace Assets.Talneto.BaselineZPlatform.Platform.Unity.GenericPopUpSystem.Scripts
{
    public class GenericPopupController : MonoBehaviour
    {
        [Inject]
        private void Construct(IGenericPopupService genericPopupService)
        {
            m_genericPopupService = genericPopupService;
        }

        public IGenericPopupService m_genericPopupService;
        [SerializeField]
        private GenericPopupComposition m_genericPopupComposition;
        [SerializeField]
        private GenericPopupBuilder[] popups;
        [SerializeField]
        private CanvasGroup canvasGroup;
        
        private Tween m_hideShowTween;

        void Awake()
        {
            m_genericPopupService.OnShowPopup += genericPopupService_OnShowPopup;
            m_genericPopupService.OnHidePopup += genericPopupService_OnHidePopup;
            m_genericPopupService.InitializePopups(popups);
            canvasGroup.alpha = 0;
            gameObject.SetActive(false);
        }

        private void OnDestroy()
        {
            m_genericPopupService.OnShowPopup -= genericPopupService_OnShowPopup;
            m_genericPopupService.OnHidePopup -= genericPopupService_OnHidePopup;
        }

        private void genericPopupService_OnHidePopup(float duration)
        {
            HidePopup(duration);
        }

        private void genericPopupService_OnShowPopup(GenericPopupBuilder popup)
        {
            ShowPopup(popup);
        }

        public void ShowPopup(GenericPopupBuilder popup)
        {
            // Killing the running tween first stops a pending hide from deactivating the panel
            // after it is shown again.
            m_hideShowTween?.Kill();
            // Starting from alpha 0 makes each show fade in from transparent, even if an earlier
            // fade stopped halfway.
            canvasGroup.alpha = 0f;
            gameObject.SetActive(true);
            m_genericPopupComposition.Set(popup);
            m_hideShowTween = canvasGroup.DOFade(1, 0.3f);
        }

        public void HidePopup(float duration)
        {
            m_hideShowTween?.Kill();
            // Deactivation waits for the fade to finish; a show in the meantime kills this tween,
            // so the callback does not run.
            m_hideShowTween = canvasGroup.DOFade(0, duration).OnComplete(delegate { gameObject.SetActive(false); });
        }
    }
}
