// Stands in for the Unity engine (no drawing, no physics): only what src/Assets and example/Program.cs call.
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public override string ToString() => $"({x}, {y}, {z})";
}
public struct Quaternion { public static Quaternion identity; }
public enum KeyCode { R, Space }

public static class Input
{
	public static string[] words = [];
	public static bool GetKeyDown(KeyCode key) => words.Contains(key.ToString());
	public static float GetAxis(string name) => words.Contains(name) ? 1 : words.Contains("-" + name) ? -1 : 0;
}
public static class Time { public static float deltaTime = 0.1f; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

// The host loads the level asked for when the frame ends.
public static class Application
{
	public static string loadedLevelName, asked;
	public static void LoadLevel(string name) => asked = name;
}

public class GameObject
{
	public static List<GameObject> scene = new();
	public string name, tag = "Untagged";
	public List<MonoBehaviour> components = new();

	public GameObject(string name, params MonoBehaviour[] add)
	{
		this.name = name;
		foreach (var c in add.Prepend(new Transform())) { c.gameObject = this; components.Add(c); }
	}
	public Transform transform => GetComponent<Transform>();
	public Rigidbody rigidbody => GetComponent<Rigidbody>();
	public GUIText guiText => GetComponent<GUIText>();
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public static GameObject Find(string name) => scene.Find(o => o.name == name);
	/// <summary>
	/// True only while the object is in the scene list, so a template that was never added tests
	/// false, unlike Unity.
	/// </summary>
	public static implicit operator bool(GameObject o) => scene.Contains(o);
	public void SendMessage(string method, params object[] value)
	{
		foreach (var c in components) c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, value);
	}
}

public class MonoBehaviour
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;

	public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
	{
		var copy = new GameObject(original.name, original.components.Skip(1).Select(c => (MonoBehaviour)c.MemberwiseClone()).ToArray());
		copy.transform.position = position;
		GameObject.scene.Add(copy);
		// Start runs at once here, not just before the copy's first Update as in Unity.
		copy.SendMessage("Start");
		return copy;
	}
	/// <summary>
	/// Removal is immediate, while Unity destroys the object at the end of the frame.
	/// </summary>
	public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
}

public class Transform : MonoBehaviour
{
	public Vector3 position;
	public void Translate(float x, float y, float z) => position += new Vector3(x, y, z);
}
public class Rigidbody : MonoBehaviour
{
	public bool isKinematic; public Vector3 velocity;
	public Vector3 position { get => transform.position; set => transform.position = value; }
}
public class GUIText : MonoBehaviour { public string text; }
public class Collider { }
public class Collision { public GameObject gameObject; }
