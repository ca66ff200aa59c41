// Unity engine stand-in: no renderer, physics or sound.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine {
public class GameObject {
	static List<GameObject> all = new();
	internal List<Component> components = new();
	public string tag;
	public bool activeSelf = true;
	public Transform transform = new();
	public GameObject() { all.Add(this); }
	public void SetActive(bool value) { activeSelf = value; }
	public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
	public T GetComponent<T>() => GetComponents<T>().FirstOrDefault();
	public T[] GetComponents<T>() => components.OfType<T>().ToArray();
	public static GameObject[] FindGameObjectsWithTag(string tag) => all.Where(o => o.tag == tag).ToArray();
	/// <summary>
	/// Unlike Unity, a message that no component receives is silently ignored here, not logged as
	/// an error.
	/// </summary>
	public void SendMessage(string name, params object[] value) { foreach (var c in components) c.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, value); }
}
public class Component {
	public GameObject gameObject;
	public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
		var o = new GameObject { tag = original.tag, transform = new() { position = position } };
		foreach (var c in original.components) { var copy = (Component)c.MemberwiseClone(); copy.gameObject = o; o.components.Add(copy); }
	}
}
/// <summary>
/// Runs the coroutine through at once; unlike Unity, yields such as WaitForSeconds never pause it.
/// </summary>
public class MonoBehaviour : Component { public void StartCoroutine(System.Collections.IEnumerator routine) { while (routine.MoveNext()) { } } }
public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
/// <summary>
/// forward stays (0,0,1) whatever the rotation, unlike Unity.
/// </summary>
public class Transform { public Vector3 position; public Quaternion rotation; public Vector3 forward => new() { z = 1 }; }
public struct Vector3 { public float z; public static Vector3 operator *(Vector3 v, float f) => new() { z = v.z * f }; }
public struct Quaternion { }
public class Rigidbody : Component { public Vector3 velocity; }
public class Collider : Component { }
public class Collision { public GameObject gameObject; }
public class AudioSource : Component { public float pitch; public bool isPlaying; public void Play() { isPlaying = true; } }
public static class AudioListener { public static float volume = 1; }
public static class Time { public const float deltaTime = 0.02f; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Mathf { public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f); }
public static class Random {
	public static float Range(float min, float max) => System.Random.Shared.NextSingle() * (max - min) + min;
	public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}
public static class Application {
	public static string persistentDataPath => Environment.CurrentDirectory;
	public static void CaptureScreenshot(string name) => System.IO.File.Create(name).Close();
}
}
namespace UnityEngine.UI { public class Text { public string text; } }
