// A plain stand-in for the Unity engine, with just what the scripts call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 {
	public float x, y, z;

	public Vector3(float x, float y, float z) {
		this.x = x; this.y = y; this.z = z;
	}
}

public struct Quaternion {
	public Vector3 eulerAngles;

	public static Quaternion Euler(float x, float y, float z) {
		// Angles come back as given here, so -90 stays -90, while Unity's eulerAngles returns them
		// within 0 to 360.
		return new Quaternion { eulerAngles = new Vector3(x, y, z) };
	}
}

public static class Random {
	public static int Range(int min, int max) {
		return System.Random.Shared.Next(min, max);
	}
}

public class GameObject {
	static readonly List<GameObject> scene = new List<GameObject>();
	readonly List<Component> components = new List<Component>();
	public string tag;
	public Transform transform = new Transform();

	public GameObject() {
		scene.Add(this);
	}

	// The newest, so that a scene built again takes the place of the last.
	public static GameObject FindWithTag(string tag) {
		return scene.FindLast(o => o.tag == tag);
	}

	public T AddComponent<T>() where T : Component, new() {
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() {
		return components.OfType<T>().FirstOrDefault();
	}

	public void SendMessage(string name, object value = null) {
		foreach (Component component in components) {
			MethodInfo method = component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke(component, value == null ? null : new[] { value });
		}
	}
}

public class Transform {
	public Vector3 position;
	public Quaternion rotation;
}

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public AudioSource audio => gameObject.GetComponent<AudioSource>();
}

public class MonoBehaviour : Component {
}

public class Collider : Component {
}

public class Camera : Component {
	public static Camera main => GameObject.FindWithTag("MainCamera").GetComponent<Camera>();
}

public class AudioSource : Component {
	public bool isPlaying;

	public void Play() {
		// This stays true for good here, while Unity clears isPlaying when the clip ends.
		isPlaying = true;
	}
}
