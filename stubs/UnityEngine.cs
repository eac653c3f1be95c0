// A stand-in for the Unity engine, with only what src/ calls.
using System.Collections.Generic;
namespace UnityEngine;

public class Object {
	public string name;
	public float destroyDelay = -1;
	/// <summary>
	/// Only records the delay in this stub; Unity destroys the object after t seconds.
	/// </summary>
	public static void Destroy (Object obj, float t = 0) { obj.destroyDelay = t; }
	public static implicit operator bool (Object obj) { return obj != null; }
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }

public class GameObject : Object {
	List<Component> components = new ();
	public GameObject (string name) { this.name = name; AddComponent<Transform> (); }
	public Transform transform => GetComponent<Transform> ();
	public T AddComponent<T> () where T : Component, new () {
		T component = new T { gameObject = this };
		components.Add (component);
		return component;
	}
	public T GetComponent<T> () where T : Component { return components.Find (c => c is T) as T; }
}

public class Transform : Component {
	public Vector3 position;
	public Quaternion rotation;
	public Transform parent;
	List<Transform> children = new ();
	/// <summary>
	/// Ignores worldPositionStays and leaves the old parent's child list unchanged, unlike Unity.
	/// </summary>
	public void SetParent (Transform parent, bool worldPositionStays = true) { this.parent = parent; parent.children.Add (this); }
	public Transform FindChild (string name) { return children.Find (c => c.gameObject.name == name); }
}

public struct Vector3 { public float x, y, z; }
public struct Quaternion { }

public class AudioSource : Component {
	public int priority;
	public float minDistance, maxDistance, volume, spatialBlend;
	public AudioClip clip;
	public bool loop, isPlaying;
	public void Play () { isPlaying = true; }
}

public class AudioClip : Object { public float length; }

public class AudioHighPassFilter : Component { public float cutoffFrequency, highpassResonanceQ; }
