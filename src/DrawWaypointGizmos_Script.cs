using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class DrawWaypointGizmos_Script : MonoBehaviour
{
	public DrawWaypointGizmos_Script()
	{
	}

	public virtual void OnDrawGizmos()
	{
		// The result includes this object's own Transform, so the root also gets a sphere.
		// Inactive children are skipped.
		Component[] componentsInChildren = gameObject.GetComponentsInChildren(typeof(Transform));
		int num = 0;
		for (int length = componentsInChildren.Length; num < length; num++)
		{
			// The radius is one world unit, drawn in the editor on every repaint even when the
			// object is unselected.
			Gizmos.DrawSphere(((Transform)componentsInChildren[num]).position, 1f);
		}
	}

	public virtual void Main()
	{
	}
}
