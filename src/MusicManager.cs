using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the scene's music by clip name, in a loop.
/// </summary>
public class MusicManager : MonoBehaviour
{
	public static MusicManager manager;
	public List<AudioClip> clips;
	public AudioSource source;

	void Awake ()
	{
		manager = this;
	}

	public void PlayMusic (string name)
	{
		source.clip = clips.Find ((AudioClip c) => {
			return c.name == name;
		});
		source.loop = true;
		source.Play ();
	}
}
