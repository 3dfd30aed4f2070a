// Stand-in for the Unity engine: Object, GameObject, Component, Behaviour and MonoBehaviour.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		internal bool destroyed;

		public virtual string name { get; set; }

		// As in Unity, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull == bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public override bool Equals(object other) { return ReferenceEquals(this, other); }

		public override int GetHashCode() { return base.GetHashCode(); }

		public static Object FindObjectOfType(Type type)
		{
			Object[] found = FindObjectsOfType(type);
			return found.Length > 0 ? found[0] : null;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return (T) FindObjectOfType(typeof(T));
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			Component[] found = Engine.Components().Where(type.IsInstanceOfType).ToArray();
			Object[] result = (Object[]) Array.CreateInstance(type, found.Length);
			Array.Copy(found, result, found.Length);
			return result;
		}

		/// <summary>
		/// Destruction takes effect at once in this stub, so the object compares equal to null on
		/// the very next line; Unity delays it until after the current Update loop.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj is GameObject gameObject)
				Engine.Remove(gameObject);
			else if (obj is Component component)
				Engine.Remove(component);
		}

		public static void DestroyObject(Object obj) { Destroy(obj); }

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject gameObject = target as GameObject ?? ((Component) target).gameObject;
			gameObject.kept = true;
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;

		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform) Add(typeof(Transform));
			Engine.objects.Add(this);
		}

		public Transform transform { get; }

		public bool activeSelf { get; private set; } = true;

		internal bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent is null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
			if (!value)
				Engine.StopRoutines();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T) Add(typeof(T));
		}

		Component Add(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (!components.Any(required.type.IsInstanceOfType))
					Add(required.type);
			Component component = (Component) Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			// Awake runs here even when the object is inactive, and OnEnable is never sent; Unity
			// waits until the object is activated before calling Awake and sends OnEnable after
			// it.
			if (component is MonoBehaviour behaviour)
				Engine.Call(behaviour, "Awake");
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		// Calls the method on every MonoBehaviour of this object, as Unity's SendMessage does.
		public void SendMessage(string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool received = false;
			if (activeInHierarchy)
				foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
					received |= Engine.Call(behaviour, methodName);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Console.Error.WriteLine("SendMessage " + methodName + " has no receiver on " + name);
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

		public void SendMessage(string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			gameObject.SendMessage(methodName, options);
		}
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Engine.Resume(new Engine.Routine { owner = this, body = routine });
			return new Coroutine();
		}

		public void StopAllCoroutines()
		{
			Engine.StopCoroutines(this);
		}

		public void Invoke(string methodName, float time)
		{
			Engine.Resume(new Engine.Routine { owner = this, body = Engine.Invoking(this, methodName, time), invoke = true });
		}

		public static void print(object message)
		{
			Console.WriteLine(message);
		}
	}
}
