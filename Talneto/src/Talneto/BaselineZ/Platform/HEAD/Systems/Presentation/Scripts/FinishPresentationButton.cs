/*
 * Handles a Unity button click: in a presentation room where editing is allowed it sets the
 * presentation role to creator, otherwise it asks the project service to close the project unless
 * a close is already under way. Zenject injects both services, and the click listener is attached
 * only while the component is enabled.
 */
using Talneto.BaselineZ.Platform.Unity.Presentation.Scripts.Service;
using UnityEngine;
using UnityEngine.UI;
using Zenject;
using Talneto.BaselineZPlatform.Platform.Unity.Services.Interfaces;

namespace Talneto.BaselineZ.Platform.HEAD.Systems.Presentation.Scripts
{
	[RequireComponent(typeof(Button))]
	public class FinishPresentationButton : MonoBehaviour
	{
		private Button m_button;
		
		private IPresentationSetupService m_presentationService;

		private IProjectOpenAndCloseService m_projectClosingService;

		/// <summary>
		/// Zenject calls this to supply both services, and OnButtonClick relies on them being set
		/// before any click.
		/// </summary>
		[Inject]
		public void Construct
		(
			IPresentationSetupService presentationSetupService,
			IProjectOpenAndCloseService projectClosingService
		)
		{
			m_presentationService = presentationSetupService;
			m_projectClosingService = projectClosingService;
		}

		private void Awake()
		{
			m_button = GetComponent<Button>();
		}

		private void OnEnable()
		{
			m_button.onClick.AddListener(OnButtonClick);
		}

		private void OnDisable()
		{
			// Clearing listeners on disable stops OnEnable from registering OnButtonClick a second
			// time when the object is re-enabled.
			m_button.onClick.RemoveAllListeners();
		}

		private void OnButtonClick()
		{
			if (m_presentationService.CanEdit && m_presentationService.IsPresentationRoom)
			{
				m_presentationService.SelectedPresentationRole = PresentationRole.CREATOR;
			}
			else if (!m_projectClosingService.IsClosingProject)
			{
				CloseProject();
			}
		}
		
		private void CloseProject()
		{
			if (m_projectClosingService.IsClosingProject)
			{
				return;
			}
			m_projectClosingService.CloseProject(null, true, true);
		}
	}
}
