using System;
using UnityEngine;

[Serializable]
public class SoundToggler : MonoBehaviour
{
	public SoundToggler()
	{
	}

	public virtual void Main()
	{
	}
}
