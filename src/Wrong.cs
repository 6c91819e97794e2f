/*
 * Fades in and out over about 0.67 seconds while growing from zero to full size, then destroys
 * itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class Wrong : MonoBehaviour
{
	CanvasGroup cg;
	float t = 0f;

	void Start ()
	{
		cg = GetComponent<CanvasGroup>();
		cg.alpha = 0f;
	}
	
	void Update ()
	{
		t += Time.deltaTime * 1.5f;
		if (t >= 1f)
		{
			t = 1f;
			Destroy(gameObject);
		}
		cg.alpha = Mathf.Sin(t* Mathf.PI) * 2f;
		transform.localScale = new Vector2(t, t);
	}
}
