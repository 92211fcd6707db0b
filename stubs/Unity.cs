// Stand-in for the Unity engine and FMOD: only what src/ and the example call; it prints what a player would see or hear.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class GameObject
	{
		public string name, tag;
		List<MonoBehaviour> components = new();
		public GameObject(string name = null) { this.name = name; }
		public T AddComponent<T>() where T : MonoBehaviour, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
		public T GetComponent<T>() { foreach (var c in components) if (c is T t) return t; return default; }

		// Calls the method, private or not, on each component that has one, as the engine does.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (var c in components)
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, value == null ? null : new[] { value });
		}
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
	}

	public struct Vector3 { public static Vector3 zero; }

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	// Unit mass and step: the position grows by the force.
	public class Rigidbody2D : MonoBehaviour
	{
		public Vector3 velocity;
		Vector2 position;
		public void AddForce(Vector2 force)
		{
			position = new(position.x + force.x, position.y + force.y);
			Console.WriteLine($"{gameObject.name} at {position.x} {position.y}");
		}
	}

	public class Animator : MonoBehaviour { public void SetTrigger(string name) => Console.WriteLine(name); }

	public class SpriteRenderer : MonoBehaviour { public Color color { set => Console.WriteLine($"{gameObject.name} alpha {value.a}"); } }

	public class Collision2D { public GameObject gameObject; }

	// The host sets this frame's axes and the one button pressed.
	public static class Input
	{
		public static Dictionary<string, float> axes = new();
		public static string button;
		public static float GetAxisRaw(string axisName) => axes[axisName];
		public static bool GetButtonDown(string buttonName) => buttonName == button;
	}

	public static class Time { public static float time; }

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}

namespace UnityEngine.SceneManagement
{
	public class Scene
	{
		public string name;
		public override string ToString() => name;
	}

	// Each load makes a new Scene active, so a host sees a reload of the same name too.
	public static class SceneManager
	{
		static Scene active = new() { name = "Title" };
		public static Scene GetActiveScene() => active;
		public static void LoadScene(string sceneName) => active = new() { name = sceneName };
	}
}

namespace FMODUnity
{
	public class EventRefAttribute : Attribute { }

	public static class RuntimeManager { public static void PlayOneShot(string path) => Console.WriteLine("sound " + path); }
}
