using UnityEngine;

/// <summary>
/// Added to a found item: moves it from the items to find to the found objects and hides it.
/// </summary>
public class FoundObject : MonoBehaviour
{
	void Awake ()
	{
		Player.player.items.Remove (gameObject);
		Player.player.foundobjects.Add (gameObject);
		gameObject.SetActive (false);
	}
}
