using System;
using UnityEngine;

[Serializable]
public class Skidmarks : MonoBehaviour
{
	/// <summary>
	/// Unity creates components itself, so a constructor is not a place for setup logic.
	/// </summary>
	public Skidmarks()
	{
	}

	public virtual void Main()
	{
	}
}
