// Stands in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;
namespace UnityEngine;

public struct Vector3
{
	public float x, y, z;
	public static Vector3 zero;
	public Vector3 (float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
	public static Vector3 operator + (Vector3 a, Vector3 b) => new (a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator * (Vector3 a, float f) => new (a.x * f, a.y * f, a.z * f);
	public override string ToString () => $"({x}, {y}, {z})";
}
public struct Quaternion
{
	public static Quaternion identity;
}
public static class Time
{
	/// <summary>
	/// A writable field that only Step advances, unlike Unity's read-only Time.time.
	/// </summary>
	public static float time;
	static List<(float at, Action call)> calls = new ();
	internal static void Schedule (float delay, Action call) => calls.Add ((time + delay, call));
	public static void Step (float seconds)
	{
		time += seconds;
		foreach (var due in calls.FindAll (c => c.at <= time)) {
			calls.Remove (due);
			due.call ();
		}
	}
}
public class Object
{
	internal static List<GameObject> scene = new ();
	bool destroyed;
	public virtual string name { get; set; }
	public static implicit operator bool (Object o) => o != null && !o.destroyed;
	/// <summary>
	/// Flags the object at once, so it reads as false immediately; Unity destroys the object after
	/// the current frame.
	/// </summary>
	public static void Destroy (Object o) => o.destroyed = true;
	public static T FindObjectOfType<T> () => scene.SelectMany (g => g.components.OfType<T> ()).FirstOrDefault ();
	public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
	{
		GameObject copy = new GameObject (original.name);
		copy.components.Clear ();
		original.components.ForEach (c => copy.Add ((Component) c.MemberwiseClone ()));
		copy.transform.position = position;
		original.transform.children.ForEach (t => Instantiate (t.gameObject, t.position, t.rotation).transform.parent = copy.transform);
		return copy;
	}
}
public class GameObject : Object
{
	internal List<Component> components = new ();
	public bool activeSelf = true;
	public Transform transform => GetComponent<Transform> ();
	public void SetActive (bool value) => activeSelf = value;
	public T AddComponent<T> () where T : Component, new () => (T) Add (new T ());
	public Component AddComponent (string type) => Add ((Component) Activator.CreateInstance (Type.GetType ("UnityEngine." + type)));
	public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
	/// <summary>
	/// Includes components on inactive objects, unlike Unity's call without arguments.
	/// </summary>
	public T[] GetComponentsInChildren<T> () => components.OfType<T> ().Concat (transform.children.SelectMany (t => t.gameObject.GetComponentsInChildren<T> ())).ToArray ();
	public GameObject (string name)
	{
		this.name = name;
		scene.Add (this);
		AddComponent<Transform> ();
	}
	internal Component Add (Component component)
	{
		component.gameObject = this;
		components.Add (component);
		return component;
	}
}
public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public override string name => gameObject.name;
	public T GetComponent<T> () => gameObject.GetComponent<T> ();
}
public class Transform : Component
{
	/// <summary>
	/// Position ignores the parent and forward is fixed, unlike a Unity transform.
	/// </summary>
	public Vector3 position, localScale = new (1, 1, 1), forward = new (0, 0, 1);
	public Quaternion rotation;
	public Transform parent;
	internal List<Transform> children => scene.Select (g => g.transform).Where (t => t.parent == this).ToList ();
}
public class MonoBehaviour : Component
{
	public void Invoke (string methodName, float time) => Time.Schedule (time, (Action) Delegate.CreateDelegate (typeof (Action), this, methodName));
}
public class AudioSource : Component
{
	public bool isPlaying;
	public void Play () => isPlaying = true;
	public void Stop () => isPlaying = false;
}
public class Animator : Component
{
	public bool applyRootMotion;
	Dictionary<string, int> integers = new ();
	public void SetInteger (string name, int value) => integers[name] = value;
	public int GetInteger (string name) => integers.GetValueOrDefault (name);
}
public class Rigidbody : Component
{
	/// <summary>
	/// Does nothing, whereas Unity applies the force to the body.
	/// </summary>
	public void AddForce (Vector3 force) { }
}
public class CapsuleCollider : Component
{
	public Vector3 center;
	public float radius, height;
	public int direction;
}
public class BoxCollider : Component
{
	public Vector3 center, size;
}
