// Stand-in for UIEffectCapturedImage, the screen-capture image of a UI-effect library that no
// registry serves here: Capture() only records that a capture was taken.
using UnityEngine;

namespace Coffee.UIExtensions
{
	public class UIEffectCapturedImage : Behaviour
	{
		public int captures;

		public void Capture()
		{
			captures++;
		}
	}
}
