// Stand-in for the core of the Unity engine (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform, Time, Input, WaitForSeconds, Coroutine). Objects live in the current
// scene until it is unloaded; the frames that drive them are run by Host (Host.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		public static void Destroy (Object obj)
		{
			if (obj == null || obj.destroyed)
				return;
			Component component = obj as Component;
			if (component != null) {
				component.destroyed = true;
				component.gameObject.components.Remove (component);
				return;
			}
			GameObject gameObject = (GameObject)obj;
			for (int i = gameObject.transform.childCount - 1; i >= 0; i--)
				Destroy (gameObject.transform.GetChild (i).gameObject);
			gameObject.transform.SetParent (null);
			gameObject.destroyed = true;
			foreach (Component c in gameObject.components)
				c.destroyed = true;
			GameObject.scene.Remove (gameObject);
		}
	}

	public class GameObject : Object
	{
		// Every object of the current scene, in the order it was made.
		internal static readonly List<GameObject> scene = new List<GameObject> ();

		internal readonly List<Component> components = new List<Component> ();
		readonly Transform ownTransform;
		bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			ownTransform = new Transform ();
			ownTransform.gameObject = this;
			scene.Add (this);
		}

		public Transform transform { get { return ownTransform; } }

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			active = value;
		}

		public static GameObject Find (string name)
		{
			return scene.Find (o => o.name == name && o.activeInHierarchy);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> ()
		{
			foreach (Component c in components)
				if (c is T found)
					return found;
			return default (T);
		}

		// Calls the method on every MonoBehaviour of the object, enabled or not, as Unity does.
		public void SendMessage (string methodName, object value = null)
		{
			if (!activeInHierarchy)
				return;
			bool received = false;
			foreach (MonoBehaviour behaviour in components.FindAll (c => c is MonoBehaviour)) {
				if (!behaviour.destroyed)
					received |= behaviour.Call (methodName, value);
			}
			if (!received)
				throw new MissingMethodException ("SendMessage " + methodName + " has no receiver on " + name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine (IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine (this, routine);
			coroutine.Step ();
			return coroutine;
		}

		// Calls a method of the script by name, public or not; false when it has none.
		internal bool Call (string methodName, object value = null)
		{
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return false;
			object[] args = method.GetParameters ().Length == 0 ? null : new object[] { value };
			method.Invoke (this, BindingFlags.DoNotWrapExceptions, null, args, null);
			return true;
		}
	}

	public class Transform : Component
	{
		readonly List<Transform> children = new List<Transform> ();

		public Transform parent { get; private set; }

		public Vector3 localPosition { get; set; }

		public Vector3 localScale { get; set; } = new Vector3 (1, 1, 1);

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public int childCount { get { return children.Count; } }

		public Transform GetChild (int index)
		{
			return children [index];
		}

		// Keeps the world position, as Unity's SetParent does by default.
		public void SetParent (Transform newParent)
		{
			Vector3 world = position;
			if (parent != null)
				parent.children.Remove (this);
			parent = newParent;
			if (parent != null)
				parent.children.Add (this);
			position = world;
		}

		public void Translate (Vector3 translation)
		{
			localPosition = localPosition + translation;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }

		public static float time { get; internal set; }
	}

	public static class Input
	{
		// Screen position of the pointer, in pixels; set by the host.
		public static Vector3 mousePosition { get; set; }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Coroutine
	{
		internal readonly MonoBehaviour owner;
		readonly IEnumerator routine;
		internal double due;

		internal Coroutine (MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}

		// Runs to the next yield; a WaitForSeconds sets when it is due again, anything else the next frame.
		internal void Step ()
		{
			if (!routine.MoveNext ())
				return;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			due = Host.now + (wait != null ? wait.seconds : 0);
			Host.Wait (this);
		}
	}
}
