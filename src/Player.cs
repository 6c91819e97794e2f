using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The current profile: its play mode and the scene's items left to find. Its settings are kept in
/// PlayerPrefs under its name.
/// </summary>
public class Player
{
	public enum Mode { Easy, Difference, Mirror }

	public static Player player;
	public string name;
	public Mode playmode;
	public bool pause;
	public List<GameObject> items = new List<GameObject> ();
	public List<GameObject> foundobjects = new List<GameObject> ();
	public List<string> settings = new List<string> ();

	public Player (string name)
	{
		this.name = name;
		string saved = PlayerPrefs.GetString (name);
		if (saved != string.Empty)
			settings.AddRange (saved.Split ('\n'));
	}

	public void NewLevel (string scene)
	{
		items = new List<GameObject> ();
		foundobjects = new List<GameObject> ();
	}

	public void Save ()
	{
		PlayerPrefs.SetString (name, string.Join ("\n", settings));
	}
}
