/*
 * Opens and closes a dialog through Animator triggers, deactivating it later, and captures the
 * background on request.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Coffee.UIExtensions
{
	public class Demo_UIEffectDialog : MonoBehaviour
	{
		/// <summary>
		/// The object is activated before the trigger is set, because an inactive object's Animator
		/// does not run.
		/// </summary>
		public void Open()
		{
			gameObject.SetActive(true);
			GetComponent<Animator>().SetTrigger("Open");
		}

		public void Close()
		{
			GetComponent<Animator>().SetTrigger("Close");
		}

		/// <summary>
		/// Only this deactivates the dialog, so Close leaves it visible until this is called, for
		/// example from an animation event.
		/// </summary>
		public void Closed()
		{
			gameObject.SetActive(false);
		}

		public void CaptureBackground()
		{
			// Uses the first UIEffectCapturedImage found among the dialog's children.
			GetComponentInChildren<UIEffectCapturedImage>().Capture();
		}
	}
}
