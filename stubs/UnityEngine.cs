// Plain stand-in for the Unity engine (Unity 4's API): only the members that the game's scripts
// call, holding what they set, plus the frame loop and scene switch that Unity runs (Engine).
// Physics and rendering are not rebuilt: a torque or a one-shot is recorded, nothing moves by itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary> A "(Clone)" copy of a prefab, with copies of its components, at the given place. </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			foreach (Component c in source.components.Where(c => !(c is Transform)))
			{
				Component k = (Component)c.MemberwiseClone();
				k.gameObject = copy;
				if (k is MonoBehaviour m) m.started = false;
				copy.components.Add(k);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.transform.localScale = source.transform.localScale;
			return copy;
		}

		/// <summary> Takes a copied prefab out of the scene. </summary>
		public static void Destroy(Object obj)
		{
			GameObject go = (GameObject)obj;
			go.SetActive(false);
			Engine.objects.Remove(go);
		}
	}

	public sealed class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; private set; }

		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			foreach (Type t in components) AddComponent(t);
			Engine.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			return c;
		}
		public Component GetComponent(string type) { return components.FirstOrDefault(c => c.GetType().Name == type); }
		public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }

		/// <summary> Calls the method of that name, private or public, on every script of this object. </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour m in components.OfType<MonoBehaviour>().ToList()) Engine.Invoke(m, methodName, value);
		}

		public static GameObject Find(string name) { return Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy); }

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public HingeJoint hingeJoint { get { return GetComponent<HingeJoint>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public void SendMessage(string methodName, object value = null) { gameObject.SendMessage(methodName, value); }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public HingeJoint hingeJoint { get { return gameObject.hingeJoint; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Camera camera { get { return gameObject.camera; } }
		public GUIText guiText { get { return gameObject.guiText; } }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		public Transform parent { get; set; }
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value.x, value.y, value.z); } }
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 centerOfMass { get; set; }
		/// <summary> The last torque asked for, in the body's own axes and in the world's. </summary>
		public Vector3 relativeTorque, torque;
		public void AddRelativeTorque(float x, float y, float z) { relativeTorque = new Vector3(x, y, z); }
		public void AddTorque(float x, float y, float z, ForceMode mode = ForceMode.Force) { torque = new Vector3(x, y, z); }
	}

	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

	public struct JointMotor
	{
		public float targetVelocity, force;
		public bool freeSpin;
	}

	public class HingeJoint : Component
	{
		public JointMotor motor { get; set; }
		public bool useMotor { get; set; }
	}

	public class Collider : Component { }

	public class Collision { }

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public float volume { get; set; } = 1;
		public AudioClip clip { get; set; }
		/// <summary> How many one-shots were played. </summary>
		public int oneShots;
		public void PlayOneShot(AudioClip clip) { oneShots++; }
	}

	public class AudioListener : Behaviour
	{
		public static float volume { get; set; } = 1;
	}

	public class GUIText : Behaviour
	{
		public string text { get; set; }
	}

	public class Camera : Behaviour
	{
		public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
		public float orthographicSize { get; set; } = 5;
		public static Camera main { get { GameObject go = Engine.objects.FirstOrDefault(o => o.tag == "MainCamera" && o.activeInHierarchy); return go == null ? null : go.camera; } }

		/// <summary> Plain orthographic mapping: the camera's position is the screen's centre, its size half the screen's height. </summary>
		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			float pixels = Screen.height / (2 * orthographicSize);
			return new Vector3(Screen.width / 2f + (p.x - c.x) * pixels, Screen.height / 2f + (p.y - c.y) * pixels, p.z - c.z);
		}
	}

	public struct Vector2
	{
		public float x, y;
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public void Set(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator *(float d, Vector3 a) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator *(Vector3 a, float d) { return d * a; }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	/// <summary> Holds the Euler angles it was made from. </summary>
	public struct Quaternion
	{
		Vector3 angles;
		public static Quaternion Euler(float x, float y, float z) { return new Quaternion { angles = new Vector3(x, y, z) }; }
		public Vector3 eulerAngles { get { return new Vector3(Mathf.Repeat(angles.x, 360), Mathf.Repeat(angles.y, 360), Mathf.Repeat(angles.z, 360)); } }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public static bool operator ==(Rect a, Rect b) { return a.x == b.x && a.y == b.y && a.width == b.width && a.height == b.height; }
		public static bool operator !=(Rect a, Rect b) { return !(a == b); }
		public override string ToString() { return "(x:" + x + ", y:" + y + ", width:" + width + ", height:" + height + ")"; }
	}

	public static class Mathf
	{
		public static float Round(float f) { return (float)Math.Round(f); }
		public static float Abs(float f) { return Math.Abs(f); }
		public static float Repeat(float t, float length) { return t - (float)Math.Floor(t / length) * length; }
		/// <summary> The shortest signed angle from current to target, between -180 and 180. </summary>
		public static float DeltaAngle(float current, float target)
		{
			float d = Repeat(target - current, 360);
			return d > 180 ? d - 360 : d;
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random();
		/// <summary> An int from min up to, not including, max. </summary>
		public static int Range(int min, int max) { return random.Next(min, max); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Time
	{
		public static float timeScale { get; set; } = 1;
		public static float deltaTime { get { return timeScale / 60f; } }
	}

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
		public static int sleepTimeout { get; set; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public enum KeyCode { None, Escape }

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) { return Engine.keyDown == key; }
	}

	/// <summary> Kept in memory for as long as the program runs. </summary>
	public static class PlayerPrefs
	{
		internal static SortedDictionary<string, object> values = new SortedDictionary<string, object>();
		public static int GetInt(string key, int defaultValue = 0) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static float GetFloat(string key, float defaultValue = 0) { object v; return values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
		public static void SetFloat(string key, float value) { values[key] = value; }
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get; internal set; }
		/// <summary> Takes effect at the end of the frame. </summary>
		public static void LoadLevel(int index) { Engine.pending = index; }
		public static void LoadLevel(string name) { Engine.pending = Engine.scenes.First(s => s.Value.Item1 == name).Key; }
		/// <summary> Opens nothing: records and prints the address. </summary>
		public static void OpenURL(string url) { Engine.openedURL = url; Debug.Log("OpenURL " + url); }
		/// <summary> Closes nothing: records and prints that it was asked. </summary>
		public static void Quit() { Engine.quit = true; Debug.Log("Quit"); }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute { public RequireComponent(Type type) { } }
	public sealed class ExecuteInEditMode : Attribute { }
	public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }

	/// <summary> What Unity itself runs: the build's scenes, the frame loop, the keyboard. </summary>
	public static class Engine
	{
		internal static List<GameObject> objects = new List<GameObject>();
		internal static Dictionary<int, Tuple<string, Action>> scenes = new Dictionary<int, Tuple<string, Action>>();
		internal static int? pending;
		internal static KeyCode keyDown;
		public static string openedURL;
		public static bool quit;

		public static IEnumerable<GameObject> Objects { get { return objects; } }
		public static IDictionary<string, object> Prefs { get { return PlayerPrefs.values; } }

		public static void AddScene(int index, string name, Action build) { scenes[index] = Tuple.Create(name, build); }

		/// <summary> A fresh start of the program: nothing saved yet, time running, scene 0 loaded. </summary>
		public static void Boot()
		{
			PlayerPrefs.values.Clear();
			Time.timeScale = 1;
			AudioListener.volume = 1;
			openedURL = null;
			quit = false;
			keyDown = KeyCode.None;
			Load(0);
		}

		/// <summary> The key is down for the next frame. </summary>
		public static void KeyDown(KeyCode key) { keyDown = key; }

		/// <summary> One frame; returns whether it ended by loading a scene. </summary>
		public static bool Frame()
		{
			foreach (MonoBehaviour m in Behaviours())
			{
				if (!m.started && m.gameObject.activeInHierarchy) { m.started = true; Invoke(m, "Start"); }
			}
			if (Time.timeScale > 0) Call("FixedUpdate");
			Call("Update");
			Call("LateUpdate");
			keyDown = KeyCode.None;
			if (pending == null) return false;
			Load(pending.Value);
			return true;
		}

		static void Load(int index)
		{
			pending = null;
			objects.Clear();
			Application.loadedLevel = index;
			Application.loadedLevelName = scenes[index].Item1;
			scenes[index].Item2();
		}

		static List<MonoBehaviour> Behaviours() { return objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList(); }

		static void Call(string method)
		{
			foreach (MonoBehaviour m in Behaviours())
			{
				if (m.started && m.gameObject.activeInHierarchy) Invoke(m, method);
			}
		}

		internal static void Invoke(MonoBehaviour m, string method, object value = null)
		{
			MethodInfo info = m.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (info == null) return;
			info.Invoke(m, BindingFlags.DoNotWrapExceptions, null, info.GetParameters().Length == 0 ? null : new[] { value }, null);
		}
	}
}
