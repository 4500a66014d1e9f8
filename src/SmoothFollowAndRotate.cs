using System;
using UnityEngine;

/// <summary>
/// A camera component that buttoninput only fetches; nothing calls it.
/// </summary>
[Serializable]
public class SmoothFollowAndRotate : MonoBehaviour
{
}
