using UnityEngine;

/// <summary>
/// The win window: hidden until Show.
/// </summary>
public class Win : MonoBehaviour
{
	public static Win wnd;

	void Awake ()
	{
		wnd = this;
		gameObject.SetActive (false);
	}

	public void Show ()
	{
		gameObject.SetActive (true);
	}
}
