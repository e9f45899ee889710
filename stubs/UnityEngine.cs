// Stand-in for the Unity engine; Invoke runs at once.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public bool destroyed;

		/// <summary>
		/// Flags the object at once and ignores t; Unity destroys it only after the delay.
		/// </summary>
		public static void Destroy(Object obj, float t = 0f) => obj.destroyed = true;
	}

	public class GameObject : Object
	{
		private static List<GameObject> scene = new();
		internal List<Component> components = new();
		public string name, tag;
		public Transform transform = new();
		/// <summary>
		/// Starts false here; Unity creates new objects active.
		/// </summary>
		public bool activeSelf;

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name) => scene.Find(o => o.name == name);

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T && !c.destroyed);

		/// <summary>
		/// Calls only this component's non-public method, unlike Unity, which targets every script
		/// on the object.
		/// </summary>
		public void SendMessage(string method, object value = null) =>
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, value is null ? null : [value]);
	}

	public class MonoBehaviour : Component
	{
		public void Invoke(string methodName, float time) => SendMessage(methodName);

		public static void print(object message) => Debug.Log(message);
	}

	public class Transform { public Transform parent; }
	public class Collider : Component { }
	public class CapsuleCollider : Collider { }
	public class Rigidbody : Component { public bool isKinematic; }
	public class AudioSource : Component { public void Play() { } }

	public class Animator : Component
	{
		public string state;

		public void Play(string stateName) => state = stateName;

		public void SetBool(string name, bool value) { }
	}

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}

namespace UnityEngine.UI
{
	public class Image : Component
	{
		public float fillAmount { get; set => field = Math.Clamp(value, 0f, 1f); } = 1f;
	}
}
