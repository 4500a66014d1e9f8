/*
 * Turns each collision of this object into a crash sound strength from 0.5 to 1 and starts the
 * Crash coroutine on the root object's SoundController, which Awake finds beforehand.
 */
using UnityEngine;
[System.Serializable]

public class CrashController : MonoBehaviour {
	
	SoundController sound;
	AudioSource carAudio;

	void  Awake (){
		
		sound = (SoundController)this.transform.root.GetComponent(typeof(SoundController));
		
	}
	
	void  Start (){
		
		carAudio = (AudioSource) gameObject.AddComponent(typeof(AudioSource));
	}

	void  OnCollisionEnter ( Collision  collInfo  ){
		
		if (enabled && collInfo.contacts.Length > 0){
			
			float magnitude = collInfo.relativeVelocity.magnitude * 0.08f;
			
			magnitude = Mathf.Clamp01( magnitude );
			magnitude *= Mathf.Clamp01( 0.3f + Mathf.Abs( Vector3.Dot(collInfo.relativeVelocity.normalized, collInfo.contacts[0].normal)));
			// Example: relative speed 10 hitting straight along the normal gives 0.8, times 1,
			// then 0.9.
			magnitude = 0.5f + magnitude * 0.5f;
			
			sound.StartCoroutine(sound.Crash(magnitude));
			
		}
		
		
	}
}
