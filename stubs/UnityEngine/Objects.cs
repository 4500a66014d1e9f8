// Stand-in for the Unity engine's object model: objects, components, behaviours, coroutines and
// transforms. Only what the game's scripts and the host call; the host plays the engine's loop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public AudioSource audio { get { return gameObject.audio; } }

		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	/// <summary>What a coroutine waits for: seconds of scaled time, so Time.timeScale 0 holds it.</summary>
	public class WaitForSeconds
	{
		public readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Coroutine
	{
		internal IEnumerator routine;
		internal double resumeAt;

		/// <summary>Runs to the next yield; false once the coroutine has ended.</summary>
		internal bool Step()
		{
			if (!routine.MoveNext())
				return false;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			resumeAt = wait == null ? 0 : Time.time + wait.seconds;
			return true;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		private readonly List<Coroutine> coroutines = new List<Coroutine>();

		public static void print(object message) { Console.WriteLine(message); }

		/// <summary>Runs the coroutine to its first yield at once; StepCoroutines does the rest.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine { routine = routine };
			if (coroutine.Step())
				coroutines.Add(coroutine);
			return coroutine;
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }

		/// <summary>Called by the host once a frame: resumes each coroutine whose wait is over.</summary>
		public void StepCoroutines()
		{
			foreach (Coroutine coroutine in coroutines.ToArray())
				if (Time.time + 1e-6 >= coroutine.resumeAt && !coroutine.Step())
					coroutines.Remove(coroutine);
		}
	}

	public class GameObject : Object
	{
		/// <summary>The loaded scene's objects; the host clears it when it loads another scene.</summary>
		public static readonly List<GameObject> all = new List<GameObject>();

		public readonly List<Component> components = new List<Component>();
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform)AddComponent(typeof(Transform));
			all.Add(this);
		}

		public static GameObject Find(string name)
		{
			return all.Find(o => o.name == name);
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public Component GetComponent(string type)
		{
			return components.Find(c => c.GetType().Name == type);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		/// <summary>The object's own components first, then its children's, depth first.</summary>
		public Component[] GetComponentsInChildren(Type type)
		{
			List<Component> found = new List<Component>(components.FindAll(type.IsInstanceOfType));
			foreach (Transform child in transform.children)
				found.AddRange(child.gameObject.GetComponentsInChildren(type));
			return found.ToArray();
		}

		public T[] GetComponentsInChildren<T>() where T : Component
		{
			return Array.ConvertAll(GetComponentsInChildren(typeof(T)), c => (T)c);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		/// <summary>Degrees, applied in the engine's order: Z, then X, then Y.</summary>
		public Vector3 eulerAngles;
		public readonly List<Transform> children = new List<Transform>();
		private Transform parentTransform;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null)
					parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null)
					value.children.Add(this);
			}
		}

		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

		/// <summary>A world point in this transform's space (no scale).</summary>
		public Vector3 InverseTransformPoint(Vector3 point)
		{
			Vector3 v = point - position;
			v = Rotate(v, Vector3.up, -eulerAngles.y);
			v = Rotate(v, new Vector3(1, 0, 0), -eulerAngles.x);
			return Rotate(v, new Vector3(0, 0, 1), -eulerAngles.z);
		}

		/// <summary>Turns the forward (+Z) axis towards the target, with no roll.</summary>
		public void LookAt(Vector3 target)
		{
			Vector3 d = target - position;
			double flat = Math.Sqrt(d.x * d.x + d.z * d.z);
			eulerAngles = new Vector3((float)(-Math.Atan2(d.y, flat) * 180 / Math.PI), (float)(Math.Atan2(d.x, d.z) * 180 / Math.PI), 0);
		}

		public void LookAt(Transform target) { LookAt(target.position); }

		/// <summary>Moves the position round the point about the axis, and turns by the same angle.</summary>
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			position = point + Rotate(position - point, axis.normalized, angle);
			eulerAngles = eulerAngles + axis.normalized * angle;
		}

		// Rodrigues' rotation, which with this cross product turns the engine's left-handed way.
		private static Vector3 Rotate(Vector3 v, Vector3 k, float degrees)
		{
			double a = degrees * Math.PI / 180, cos = Math.Cos(a), sin = Math.Sin(a);
			Vector3 cross = new Vector3(k.y * v.z - k.z * v.y, k.z * v.x - k.x * v.z, k.x * v.y - k.y * v.x);
			return v * (float)cos + cross * (float)sin + k * (float)(Vector3.Dot(k, v) * (1 - cos));
		}
	}
}
