using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A black screen cover: while fadein is true it fades to black over about a second, while false it
/// fades back.
/// </summary>
public class Fader : MonoBehaviour
{
	public static Fader fader;
	public bool fadein;
	public Image image;

	void Awake ()
	{
		fader = this;
	}

	void Update ()
	{
		float a = image.color.a + (fadein ? Time.deltaTime : -Time.deltaTime);
		if (a < 0)
			a = 0;
		if (a > 1)
			a = 1;
		image.color = new Color (0, 0, 0, a);
	}
}
