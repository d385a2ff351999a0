// A plain stand-in for the Unity engine, which these machines don't have: only the members the
// scripts call, and in Engine the engine's part (scene, frames, Invoke, delayed Destroy).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		public static List<GameObject> objects = new List<GameObject>();
		internal static float time;
		internal static List<(MonoBehaviour target, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
		internal static List<(GameObject target, float due)> destroys = new List<(GameObject, float)>();

		public static GameObject Prefab(string name)
		{
			var prefab = new GameObject(name);
			objects.Remove(prefab);
			return prefab;
		}

		internal static void Call(object target, string method, object value = null)
		{
			var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { value });
		}

		public static void Frame(float deltaTime)
		{
			time += deltaTime;
			Time.deltaTime = deltaTime;
			foreach (var g in objects.ToList())
				foreach (var script in g.components.OfType<MonoBehaviour>().ToList()) {
					if (!objects.Contains(g)) break;
					if (!script.started) { script.started = true; Call(script, "Start"); }
					Call(script, "Update");
				}
			var dueInvokes = invokes.FindAll(i => i.due <= time);
			invokes.RemoveAll(i => i.due <= time);
			foreach (var i in dueInvokes)
				if (objects.Contains(i.target.gameObject)) Call(i.target, i.method);
			foreach (var d in destroys.FindAll(d => d.due <= time)) objects.Remove(d.target);
			destroys.RemoveAll(d => d.due <= time);
			Input.down.Clear();
		}
	}

	public class Object {
		public static void Destroy(GameObject obj, float t = 0f)
		{
			// Destroy only queues the object; Frame removes it at the end of the first frame whose
			// time reaches the due time, and only whole GameObjects are accepted, whereas Unity
			// can also destroy components.
			Engine.destroys.Add((obj, Engine.time + t));
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = ((Component)original).gameObject;
			var copy = new GameObject(source.name) { tag = source.tag };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (var c in source.components.Skip(1)) {
				var clone = (Component)c.MemberwiseClone();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			return copy.components[source.components.IndexOf((Component)original)];
		}
	}

	public class GameObject : Object {
		public string name, tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (!components.Any(r.type.IsInstanceOfType)) AddComponent(r.type);
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
		public bool CompareTag(string tag) { return this.tag == tag; }

		public void SendMessage(string methodName, object value = null)
		{
			// A method that no component has is skipped silently, whereas Unity's SendMessage logs
			// an error by default when nothing receives it.
			foreach (var c in components.ToList()) Engine.Call(c, methodName, value);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class MonoBehaviour : Component {
		internal bool started;

		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add((this, methodName, Engine.time + time));
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;

		/// <summary>
		/// Only the z angle is kept and added, whereas Unity rotates about all three axes.
		/// </summary>
		public void Rotate(Vector3 eulerAngles) { rotation.eulerAngles.z += eulerAngles.z; }
		public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z)); }
		public void Translate(float x, float y, float z) { position += TransformDirection(new Vector3(x, y, z)); }

		public Vector3 TransformDirection(Vector3 direction)
		{
			var a = rotation.eulerAngles.z * Math.PI / 180;
			return new Vector3((float)(direction.x * Math.Cos(a) - direction.y * Math.Sin(a)),
				(float)(direction.x * Math.Sin(a) + direction.y * Math.Cos(a)), direction.z);
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
	}

	public struct Quaternion {
		public Vector3 eulerAngles;
	}

	public struct Color {
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public class Rigidbody2D : Component {
		/// <summary>
		/// Nothing applies velocity, so bodies never move, unlike Unity's physics.
		/// </summary>
		public Vector3 velocity;
		public float gravityScale = 1;
	}

	public class SpriteRenderer : Component {
		public Color color;
	}

	public class Collision2D {
		public GameObject gameObject;
	}

	public class Sprite : Object { }
	public class Texture : Object { }

	public class RequireComponent : Attribute {
		public Type type;
		public RequireComponent(Type type) { this.type = type; }
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Input {
		internal static HashSet<string> down = new HashSet<string>();
		public static void Press(string buttonName) { down.Add(buttonName); }
		public static bool GetButtonDown(string buttonName) { return down.Contains(buttonName); }
	}

	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> values = new Dictionary<string, int>();
		public static void SetInt(string key, int value) { values[key] = value; }
		public static int GetInt(string key) { return values.TryGetValue(key, out var value) ? value : 0; }
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public static class Application {
		public static string[] levels = new string[0];
		public static string loadedLevelName;
		public static int loadedLevel;

		public static void LoadLevel(string name) { LoadLevel(Array.IndexOf(levels, name)); }

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			loadedLevelName = levels[index];
			// This only empties the object list and builds no scene content, whereas Unity creates
			// the loaded level's objects.
			Engine.objects.Clear();
		}
	}
}

namespace UnityEngine.UI {
	public class Button : Component {
		public Image image = new Image();
	}

	public class Image {
		public Sprite overrideSprite;
	}
}
