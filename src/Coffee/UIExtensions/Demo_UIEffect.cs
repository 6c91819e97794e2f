/*
 * Turns on an optional serialized 2D rect mask when the demo starts.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Coffee.UIExtensions
{
	public class Demo_UIEffect : MonoBehaviour
	{
		[SerializeField]
		private RectMask2D mask;
		// Use this for initialization
		void Start ()
		{
			// 2Dマスクを有効にする。
			if (mask)
				mask.enabled = true;
		}
	}
}
