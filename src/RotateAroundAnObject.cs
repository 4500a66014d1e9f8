using System;
using UnityEngine;

/// <summary>
/// Showcase camera: circles the target about the vertical axis at a steady speed, looking at it.
/// It runs before the race starts and again on the end screens.
/// </summary>
[Serializable]
public class RotateAroundAnObject : MonoBehaviour
{
	public Transform target;
	// Degrees per second.
	public float speed = 20.0f;
	
	public virtual void LateUpdate () {
		transform.RotateAround(target.position, Vector3.up, speed * Time.deltaTime);
		transform.LookAt(target);
	}
}
