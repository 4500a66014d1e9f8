// Stand-in for the Unity engine's components and assets. GUI, rendering, sound and physics are not
// rebuilt: they hold their data plainly, HitTest checks the inset, and what would reach the screen
// or the speakers is printed.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class Font : Object { }

	public class AudioClip : Object { }

	public class Shader : Object
	{
		/// <summary>
		/// Gives a shader for any name; Unity's Shader.Find gives null when no shader has that
		/// name.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material : Object
	{
		public Shader shader;
		private readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

		public void SetTexture(string propertyName, Texture texture) { textures[propertyName] = texture; }

		public Texture GetTexture(string propertyName)
		{
			Texture texture;
			return textures.TryGetValue(propertyName, out texture) ? texture : null;
		}
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Rect pixelInset;

		public bool HitTest(Vector2 screenPosition) { return pixelInset.Contains(screenPosition); }
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public Font font;
		public Vector2 pixelOffset;
	}

	public class Camera : Behaviour { }

	public class ParticleEmitter : Component
	{
		public bool emit;
	}

	public enum AudioRolloffMode { Logarithmic, Linear }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool loop;
		public bool playOnAwake = true;
		public AudioRolloffMode rolloffMode;

		public void Play()
		{
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "Play {0} at volume {1:0.##}", clip == null ? "no clip" : clip.name, volume));
		}
	}

	[Flags]
	public enum RigidbodyConstraints { None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8 }

	public class Rigidbody : Component
	{
		public Vector3 centerOfMass;
		public Vector3 velocity;
		public float drag;
		public float angularDrag = 0.05f;
		public RigidbodyConstraints constraints;

		/// <summary>No physics runs here, so a force moves nothing.</summary>
		public void AddRelativeForce(Vector3 force) { }
	}

	public class WheelCollider : Component
	{
		/// <summary>
		/// A plain settable field in this stub; in Unity rpm is read-only and comes from the
		/// physics.
		/// </summary>
		public float rpm;
		public float radius = 0.5f;
		public float motorTorque;
		public float steerAngle;
	}

	public struct ContactPoint
	{
		public Vector3 normal;
	}

	public class Collision
	{
		public Vector3 relativeVelocity;
		public ContactPoint[] contacts;
	}

	public static class GUI
	{
		/// <summary>Prints the field and gives back its text, cut to maxLength.</summary>
		public static string TextField(Rect position, string text, int maxLength)
		{
			if (text.Length > maxLength)
				text = text.Substring(0, maxLength);
			Console.WriteLine("TextField " + position + ": " + text);
			return text;
		}
	}

	public static class Gizmos
	{
		public static void DrawSphere(Vector3 center, float radius)
		{
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "Sphere at {0} radius {1}", center, radius));
		}
	}
}
