// Stands in for the Unity engine, which is not rebuilt here.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Imitates the Unity types the scripts use, as plain fields that the driver sets directly.
/// </summary>
public struct Vector3 {
	public float x, y, z;
	public float magnitude => (float)System.Math.Sqrt(x * x + y * y + z * z);
	public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 { x = a.x - b.x, y = a.y - b.y, z = a.z - b.z };
}
public enum KeyCode { Z }
public static class Input {
	public static KeyCode? down;
	public static bool GetKeyDown (KeyCode key) => key == down;
}
public static class Time {
	public static float time;
}
public class WaitForSeconds (float seconds) {
	public float until = Time.time + seconds;
}
public class Transform {
	public Vector3 position;
}
public class GameObject {
	public List<Component> components;
	public Transform transform = new();
}
public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T> () => (T)(object)gameObject.components.Find(c => c is T);
}
public class NavMeshAgent : Component {
	public bool hasPath, isOnNavMesh, isPathStale;
	public float remainingDistance;
	public Vector3 destination, nextPosition, velocity;
}
public class Animator : Component {
	public void SetTrigger (string name) => System.Console.WriteLine(Time.time + "s: " + name);
}
public class MonoBehaviour : Component {
	public List<IEnumerator> runs = new();
	/// <summary>
	/// Only non-public methods are found here, while Unity also calls a public Start or Update.
	/// </summary>
	public object Call (string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
	public void StartCoroutine (string method) {
		IEnumerator run = (IEnumerator)Call(method);
		if (run.MoveNext()) runs.Add(run);
	}
}
