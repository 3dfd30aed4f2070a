// Stand-in for the Unity engine: values, components with no behaviour of their own, and the static services.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
	}

	public struct Quaternion {
		internal Vector3 angles;

		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion { angles = new Vector3(x, y, z) };
		}
	}

	public class Sprite : Object {
	}

	public class SpriteRenderer : Component {
		public Sprite sprite { get; set; }
	}

	public class Collider2D : Behaviour {
	}

	public class BoxCollider2D : Collider2D {
	}

	public class CircleCollider2D : Collider2D {
	}

	public class Animator : Behaviour {
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value) { bools[name] = value; }

		public bool GetBool(string name) { return bools.TryGetValue(name, out bool value) && value; }
	}

	public class AudioSource : Behaviour {
		public bool mute { get; set; }

		public bool isPlaying { get; private set; }

		/// <summary>
		/// Once Play is called, isPlaying stays true for good in this stub, while Unity clears it
		/// when the clip has finished.
		/// </summary>
		public void Play()
		{
			isPlaying = true;
			if (!mute)
				Console.WriteLine("play " + name);
		}
	}

	// Kept in memory for the run.
	public static class PlayerPrefs {
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue)
		{
			return ints.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value) { ints[key] = value; }
	}

	public static class Application {
		public static int loadedLevel { get; internal set; }

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			Console.WriteLine("LoadLevel " + index);
			Engine.Unload();
		}

		// No browser here: the address is printed.
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class Random {
		static readonly System.Random generator = new System.Random();

		public static int Range(int min, int max) { return generator.Next(min, max); }
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine {
	}

	public enum SendMessageOptions {
		RequireReceiver,
		DontRequireReceiver
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute {
		internal readonly Type type;

		public RequireComponent(Type requiredComponent) { type = requiredComponent; }
	}

	// The Android bridge: there is no Java here, so it prints what it was made with.
	public class AndroidJavaObject {
		public AndroidJavaObject(string className, params object[] args)
		{
			Console.WriteLine("AndroidJavaObject " + className + "(" + string.Join(", ", args) + ")");
		}
	}
}
