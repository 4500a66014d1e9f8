using System;
using UnityEngine;

/// <summary>
/// Race camera: follows the target from above, moving a share of the way to the point over it
/// each frame, and looks down at it. buttoninput turns it on at the start and off at the end.
/// </summary>
[Serializable]
public class SmoothFollowFromTop : MonoBehaviour
{
	public Transform target;
	public float height = 30.0f;
	public float damping = 3.0f;
	
	public virtual void LateUpdate () {
		Vector3 wantedPosition = target.position + Vector3.up * height;
		transform.position = Vector3.Lerp(transform.position, wantedPosition, damping * Time.deltaTime);
		transform.LookAt(target);
	}
}
