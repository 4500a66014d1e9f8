/*
 * In the scene view, draws a radius-one gizmo sphere at each active Transform in this object's
 * hierarchy, including the object's own.
 */
using System;
using UnityEngine;

[Serializable]
public class DrawWaypointGizmos_Script : MonoBehaviour
{
	public virtual void OnDrawGizmos()
	{
		Component[] componentsInChildren = gameObject.GetComponentsInChildren(typeof(Transform));
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			Gizmos.DrawSphere(((Transform)componentsInChildren[i]).position, 1f);
		}
	}

	public virtual void Main()
	{
	}
}
