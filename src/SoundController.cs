using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The car's sounds. CrashController works out how loud a collision is and runs Crash.
/// </summary>
[Serializable]
public class SoundController : MonoBehaviour
{
	public AudioClip crashClip;
	private AudioSource crashAudio;
	
	public virtual void Start () {
		crashAudio = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
		crashAudio.loop = false;
		crashAudio.playOnAwake = false;
		crashAudio.clip = crashClip;
	}
	
	/// <summary>
	/// Plays the crash clip once at the given volume, 0 to 1.
	/// </summary>
	public virtual IEnumerator Crash (float volume) {
		crashAudio.volume = volume;
		crashAudio.Play();
		yield break;
	}
}
