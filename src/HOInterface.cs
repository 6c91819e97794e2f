using System.Collections.Generic;
using DataTypes;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The game's interface: the score with its bonus label, the first six items to find by their
/// SheetLang names, the hints, and the panel of the difference mode.
/// </summary>
public class HOInterface : MonoBehaviour
{
	public static HOInterface gui;
	public GameObject differenceHOMask;
	public GameObject differenceHO;
	public Image hint;
	public Text score, bonus;
	public List<Text> names;
	int points;
	SheetLang lang;

	void Awake ()
	{
		gui = this;
		lang = new SheetLang ();
		lang.Init ();
	}

	void Update ()
	{
		string scene = SceneManager.GetActiveScene ().name;
		for (int i = 0; i < names.Count; i++) {
			if (i < Player.player.items.Count)
				names [i].text = lang [scene + "_" + Player.player.items [i].name].en;
			else
				names [i].text = string.Empty;
		}
	}

	public void AddBonus (GameObject obj, int points, string text)
	{
		this.points += points;
		score.text = this.points.ToString ();
		bonus.text = text + points;
		bonus.transform.position = obj.transform.position;
	}

	public void ShowHint (GameObject obj, bool show)
	{
		if (!show)
			return;
		Image h = Instantiate (hint);
		h.transform.SetParent (obj.transform);
		h.transform.position = obj.transform.position;
		h.gameObject.SetActive (true);
	}
}
