/*
 * A component whose only member, Main, has an empty body.
 */
using System;
using UnityEngine;

[Serializable]
public class SoundToggler : MonoBehaviour
{
	public virtual void Main()
	{
	}
}
