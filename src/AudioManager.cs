using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the scene's sound effects by clip name.
/// </summary>
public class AudioManager : MonoBehaviour
{
	public static AudioManager instance;
	public List<AudioClip> clips;
	public AudioSource source;

	void Awake ()
	{
		instance = this;
	}

	public static void Sfx (string name)
	{
		if (instance == null)
			return;
		AudioClip clip = instance.clips.Find ((AudioClip c) => {
			return c.name == name;
		});
		if (clip != null)
			instance.source.PlayOneShot (clip);
	}
}
