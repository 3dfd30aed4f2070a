// Stand-in for the Unity engine: the host's part, which Unity does and no script calls. It keeps the
// scene, runs frames of 1/60 s (Start, Update, then the routines and Invokes that are due) and sends
// the mouse events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		internal class Routine {
			internal MonoBehaviour owner;
			internal IEnumerator body;
			internal bool invoke;
			internal double due;
			internal int frame;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();
		static double time;
		static int frame;

		public static void Frame()
		{
			frame++;
			time += 1.0 / 60;
			RunStarts();
			foreach (MonoBehaviour behaviour in Behaviours())
				if (behaviour.started && Live(behaviour))
					Call(behaviour, "Update");
			foreach (Routine routine in routines.Where(r => r.frame < frame && r.due <= time + 1e-4).ToList())
				if (routines.Remove(routine))
					Resume(routine);
		}

		public static void Run(float seconds)
		{
			for (int i = 0; i < Math.Round(seconds * 60); i++)
				Frame();
		}

		public static void Press(GameObject target) { Mouse(target, "OnMouseDown"); }

		public static void Release(GameObject target)
		{
			Mouse(target, "OnMouseUp");
			Mouse(target, "OnMouseUpAsButton");
		}

		public static void Click(GameObject target)
		{
			Press(target);
			Release(target);
		}

		// Empties the scene, the schedule and PlayerPrefs, for tests.
		public static void Reset()
		{
			foreach (GameObject gameObject in objects.ToList())
				Remove(gameObject);
			routines.Clear();
			PlayerPrefs.ints.Clear();
			Application.loadedLevel = 0;
		}

		// As Unity's mouse events: only an active object with an enabled Collider2D gets them, and
		// never before its scripts have started.
		static void Mouse(GameObject target, string message)
		{
			RunStarts();
			if (target.activeInHierarchy && target.components.OfType<Collider2D>().Any(c => c.enabled))
				target.SendMessage(message, SendMessageOptions.DontRequireReceiver);
		}

		static void RunStarts()
		{
			foreach (MonoBehaviour behaviour in Behaviours())
				if (!behaviour.started && Live(behaviour))
				{
					behaviour.started = true;
					Call(behaviour, "Start");
				}
		}

		static List<MonoBehaviour> Behaviours()
		{
			return Components().OfType<MonoBehaviour>().ToList();
		}

		static bool Live(MonoBehaviour behaviour)
		{
			return !behaviour.destroyed && behaviour.enabled && behaviour.gameObject.activeInHierarchy;
		}

		internal static IEnumerable<Component> Components()
		{
			return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components);
		}

		// Calls a method with no parameters, public or not; false when the behaviour has none.
		internal static bool Call(MonoBehaviour behaviour, string methodName)
		{
			MethodInfo method = behaviour.GetType().GetMethod(methodName,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (method is null || behaviour.destroyed)
				return false;
			method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
			return true;
		}

		// Runs a routine up to its next yield, and schedules the rest: after the seconds of a
		// WaitForSeconds, else on the next frame. An inactive or destroyed owner stops it.
		internal static void Resume(Routine routine)
		{
			if (!routine.body.MoveNext() || Stopped(routine))
				return;
			routine.due = time + ((routine.body.Current as WaitForSeconds)?.seconds ?? 0);
			routine.frame = frame;
			routines.Add(routine);
		}

		internal static IEnumerator Invoking(MonoBehaviour behaviour, string methodName, float seconds)
		{
			yield return new WaitForSeconds(seconds);
			Call(behaviour, methodName);
		}

		// As in Unity, deactivating an object stops its coroutines (not its Invokes), destroying it stops both.
		internal static void StopRoutines()
		{
			routines.RemoveAll(Stopped);
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			routines.RemoveAll(r => r.owner == owner && !r.invoke);
		}

		static bool Stopped(Routine routine)
		{
			return routine.owner.destroyed || !routine.invoke && !routine.owner.gameObject.activeInHierarchy;
		}

		internal static void Remove(GameObject gameObject)
		{
			foreach (GameObject o in objects.Where(o => Within(o, gameObject)).ToList())
			{
				o.destroyed = true;
				o.components.ForEach(Destroying);
				objects.Remove(o);
			}
			StopRoutines();
		}

		internal static void Remove(Component component)
		{
			Destroying(component);
			component.gameObject.components.Remove(component);
			StopRoutines();
		}

		// As in Unity, a behaviour that has started hears OnDestroy.
		static void Destroying(Component component)
		{
			if (component is MonoBehaviour behaviour && behaviour.started)
				Call(behaviour, "OnDestroy");
			component.destroyed = true;
		}

		// Loading a level destroys every object that DontDestroyOnLoad does not keep.
		internal static void Unload()
		{
			foreach (GameObject gameObject in objects.Where(o => !objects.Any(k => k.kept && Within(o, k))).ToList())
				Remove(gameObject);
		}

		static bool Within(GameObject gameObject, GameObject root)
		{
			for (Transform t = gameObject.transform; !(t is null); t = t.parent)
				if (ReferenceEquals(t.gameObject, root))
					return true;
			return false;
		}
	}
}
