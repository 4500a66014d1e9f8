// Stand-in for the Joystick component, an engine asset that playercar_script only names as a
// field type.
using UnityEngine;

public class Joystick : MonoBehaviour { }
