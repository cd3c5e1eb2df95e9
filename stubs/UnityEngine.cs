// Stand-in for the Unity engine (namespace UnityEngine): only the members the game's scripts call,
// plus the engine's part a host needs (Engine: make objects, run frames, deliver messages).
// Nothing is rendered and no sound is heard; it is not the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class Object
	{
		public string name = "";
		internal bool destroyed;

		/// <summary>
		/// Destruction happens at once here, children and OnDestroy included; Unity delays it until
		/// after the current frame's Update loop.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj == null || obj.destroyed) return;
			obj.destroyed = true;
			if (obj is GameObject go)
			{
				foreach (var child in Engine.objects.Where(o => !o.destroyed && o.transform.parent == go.transform).ToList())
					Destroy(child);
				foreach (var c in go.components.ToList())
				{
					Engine.Send(c, "OnDestroy", null);
					c.destroyed = true;
				}
				Engine.objects.Remove(go);
			}
			else if (obj is Component c)
			{
				c.gameObject.components.Remove(c);
				Engine.Send(c, "OnDestroy", null);
			}
		}

		public static void DontDestroyOnLoad(Object target)
		{
			var go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.keepOnLoad = true;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keepOnLoad;
		public bool active = true;
		public string tag = "";
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public AudioSource audio => GetComponent<AudioSource>();

		internal bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActiveRecursively(bool state)
		{
			active = state;
			foreach (var child in Engine.objects.Where(o => o.transform.parent == transform).ToList())
				child.SetActiveRecursively(state);
		}

		/// <summary>Finds an active object by name, or by a path "Parent/Child".</summary>
		public static GameObject Find(string path)
		{
			var parts = path.Split('/');
			return Engine.objects.FirstOrDefault(o => o.activeInHierarchy && Matches(o, parts, parts.Length - 1));
		}

		static bool Matches(GameObject o, string[] parts, int i)
		{
			if (o.name != parts[i]) return false;
			if (i == 0) return true;
			return o.transform.parent != null && Matches(o.transform.parent.gameObject, parts, i - 1);
		}

		/// <summary>Calls the named method on every component that has one (a click, press, collision or trigger).</summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (var c in components.ToList())
				Engine.Send(c, methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
		public AudioSource audio => gameObject.GetComponent<AudioSource>();
		public Animation animation => gameObject.GetComponent<Animation>();
		public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();
		public Light light => gameObject.GetComponent<Light>();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var co = new Coroutine { owner = this, routine = routine };
			co.Advance();
			if (!co.done) Engine.coroutines.Add(co);
			return co;
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);

		public static void print(object message) => Console.WriteLine(message);
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal bool done;
		double resumeAt;

		internal bool Ready
		{
			get
			{
				var wait = routine.Current;
				if (wait is WaitForSeconds) return Time.now >= resumeAt;
				if (wait is WWW www) return www.isDone;
				return true;
			}
		}

		internal void Advance()
		{
			done = !routine.MoveNext();
			if (routine.Current is WaitForSeconds w) resumeAt = Time.now + w.seconds;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;
		public Transform parent;

		public void Rotate(Vector3 eulers)
		{
			// Angles are added per axis and wrapped with %, so a negative turn leaves negative
			// angles here; Unity composes the rotation and reports eulerAngles within 0 to 360.
			eulerAngles = new Vector3((eulerAngles.x + eulers.x) % 360, (eulerAngles.y + eulers.y) % 360, (eulerAngles.z + eulers.z) % 360);
		}
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 up => new Vector3(0, 1, 0);
		public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
		public static float Distance(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z).magnitude;
		public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);
	}

	public struct Color : IEquatable<Color>
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color red => new Color(1, 0, 0, 1);
		public static Color green => new Color(0, 1, 0, 1);
		public static Color grey => new Color(0.5f, 0.5f, 0.5f, 1);
		public bool Equals(Color o) => r == o.r && g == o.g && b == o.b && a == o.a;
		public override bool Equals(object o) => o is Color c && Equals(c);
		public override int GetHashCode() => HashCode.Combine(r, g, b, a);
		public static bool operator ==(Color x, Color y) => x.Equals(y);
		public static bool operator !=(Color x, Color y) => !x.Equals(y);
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height) { }
	}

	public static class Mathf
	{
		public static float Round(float f) => (float)Math.Round(f, MidpointRounding.ToEven);
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
		public static bool GetKeyDown(KeyCode key) => down.Contains(key);
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 480;
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
	}

	public static class Time
	{
		internal static double now;
		public static float time => (float)now;
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public static class Application
	{
		/// <summary>The level now loaded; a host sets both when it builds a scene.</summary>
		public static int loadedLevel;
		public static string loadedLevelName = "";
		internal static int? pendingIndex;
		internal static string pendingName;

		public static void LoadLevel(string name) { pendingName = name; pendingIndex = null; }
		public static void LoadLevel(int index) { pendingIndex = index; pendingName = null; }

		/// <summary>
		/// Only the old root objects are destroyed. No object of the new level is built here.
		/// Loading by index leaves loadedLevelName as it was, and loading by name leaves
		/// loadedLevel as it was; Unity loads the scene and sets both.
		/// </summary>
		internal static void FinishLoad()
		{
			if (pendingName == null && pendingIndex == null) return;
			foreach (var o in Engine.objects.Where(o => o.transform.parent == null && !o.keepOnLoad).ToList())
				Object.Destroy(o);
			if (pendingIndex != null) loadedLevel = pendingIndex.Value;
			loadedLevelName = pendingName ?? loadedLevelName;
			pendingName = null;
			pendingIndex = null;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();
		public static string GetString(string key) => prefs.TryGetValue(key, out var v) && v is string s ? s : "";
		public static int GetInt(string key) => prefs.TryGetValue(key, out var v) && v is int i ? i : 0;
		public static float GetFloat(string key) => prefs.TryGetValue(key, out var v) && v is float f ? f : 0;
		public static void SetString(string key, string value) => prefs[key] = value;
		public static void SetInt(string key, int value) => prefs[key] = value;
		public static void SetFloat(string key, float value) => prefs[key] = value;
		public static bool HasKey(string key) => prefs.ContainsKey(key);
		public static void DeleteKey(string key) => prefs.Remove(key);
		public static void DeleteAll() => prefs.Clear();
		/// <summary>
		/// Prefs live only in memory for the process here; Unity writes them to disk.
		/// </summary>
		public static void Save() { }
	}

	/// <summary>A real HTTP GET through .NET's default proxy (the standard http_proxy setting).</summary>
	public class WWW
	{
		readonly Task request;
		public string error = "";
		public string text = "";
		public bool isDone => request.IsCompleted;

		public WWW(string url) { request = Get(url); }

		async Task Get(string url)
		{
			try
			{
				using var client = new HttpClient();
				using var answer = await client.GetAsync(url);
				text = await answer.Content.ReadAsStringAsync();
				if (!answer.IsSuccessStatusCode) error = (int)answer.StatusCode + " " + answer.ReasonPhrase;
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}

		public static string EscapeURL(string s) => WebUtility.UrlEncode(s);
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying;
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
		public void Pause() => isPlaying = false;

		/// <summary>As the engine does, a temporary "One shot audio" object plays the clip (no sound device here).</summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
		{
			// This object is never destroyed here; Unity removes it once the clip has played.
			var source = new GameObject("One shot audio").AddComponent<AudioSource>();
			source.transform.position = position;
			source.clip = clip;
			source.Play();
		}
	}

	public class Animation : Behaviour
	{
		string playing;
		public void Play(string animation) => playing = animation;
		/// <summary>
		/// An animation counts as playing here until another one is played; Unity's IsPlaying turns
		/// false when the clip ends.
		/// </summary>
		public bool IsPlaying(string animation) => playing == animation;
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying;
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
		public void Clear() { }
	}

	public class Rigidbody : Component
	{
		public bool useGravity = true;
		public Vector3 velocity;
		/// <summary>
		/// The force is added to velocity unchanged, with no mass or time step; Unity's default
		/// force mode scales it by both.
		/// </summary>
		public void AddForce(Vector3 force) => velocity = new Vector3(velocity.x + force.x, velocity.y + force.y, velocity.z + force.z);
	}

	public class Light : Behaviour
	{
		public Color color;
	}

	public class Collider : Component { }

	public class Collision
	{
		public Vector3 relativeVelocity;
	}

	public class Texture : Object
	{
		public int width, height;
	}

	/// <summary>Renderer stand-in: draws nothing.</summary>
	public static class GUI
	{
		public static void Label(Rect position, Texture image) { }
	}

	/// <summary>The engine's part: the scene's objects and the frame loop that drives them.</summary>
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>Runs one frame of dt seconds (scaled by Time.timeScale).</summary>
		public static void Frame(float dt = 0.02f)
		{
			Time.deltaTime = dt * Time.timeScale;
			// Awake runs at the next frame here, not when the object or component is created as in
			// Unity.
			foreach (var b in Behaviours(false).Where(b => !b.awoken))
			{
				b.awoken = true;
				Send(b, "Awake", null);
			}
			foreach (var b in Behaviours(true).Where(b => !b.started))
			{
				b.started = true;
				Send(b, "Start", null);
			}
			// FixedUpdate runs once per frame here whatever dt is; Unity calls it zero or more
			// times per frame on a fixed timestep.
			foreach (var b in Behaviours(true)) Send(b, "FixedUpdate", null);
			foreach (var b in Behaviours(true)) Send(b, "Update", null);
			foreach (var co in coroutines.ToList())
			{
				// Coroutines of an inactive object are only skipped here and resume once it is
				// active again; Unity stops them when the object is deactivated.
				if (co.owner.destroyed) co.done = true;
				else if (co.owner.gameObject.activeInHierarchy && co.Ready) co.Advance();
			}
			coroutines.RemoveAll(co => co.done);
			foreach (var b in Behaviours(true)) Send(b, "OnGUI", null);
			Input.down.Clear();
			Application.FinishLoad();
			Time.now += Time.deltaTime;
		}

		/// <summary>Runs frames for the given simulated (unscaled) seconds.</summary>
		public static void Run(float seconds, float dt = 0.02f)
		{
			for (int i = 0; i < Math.Round(seconds / dt); i++) Frame(dt);
		}

		/// <summary>Runs frames until the condition holds or the real time runs out (for real HTTP).</summary>
		public static bool RunUntil(Func<bool> condition, double realSeconds = 20)
		{
			var end = DateTime.UtcNow.AddSeconds(realSeconds);
			while (!condition())
			{
				if (DateTime.UtcNow > end) return false;
				Frame();
				Thread.Sleep(2);
			}
			return true;
		}

		/// <summary>A host presses a key for the next frame.</summary>
		public static void PressKey(KeyCode key) => Input.down.Add(key);

		/// <summary>Empties the scene and resets time, level, input and gravity.</summary>
		public static void Clear()
		{
			objects.Clear();
			coroutines.Clear();
			Input.down.Clear();
			Time.now = 0;
			Time.timeScale = 1;
			Application.loadedLevel = 0;
			Application.loadedLevelName = "";
			Application.pendingName = null;
			Application.pendingIndex = null;
			Physics.gravity = new Vector3(0, -9.81f, 0);
		}

		static List<MonoBehaviour> Behaviours(bool enabledOnly) =>
			objects.ToList().Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>())
				.Where(b => !b.destroyed && (!enabledOnly || b.enabled)).ToList();

		/// <summary>Calls a message by name, public or not; one that returns IEnumerator runs as a coroutine.</summary>
		internal static void Send(Component target, string name, object value)
		{
			if (target.destroyed && name != "OnDestroy") return;
			var method = Find(target.GetType(), name);
			if (method == null) return;
			var args = method.GetParameters().Length == 1 ? new[] { value } : null;
			var result = method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
			if (result is IEnumerator routine) ((MonoBehaviour)target).StartCoroutine(routine);
		}

		static MethodInfo Find(Type type, string name)
		{
			if (methods.TryGetValue((type, name), out var found)) return found;
			for (var t = type; t != null && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
			return methods[(type, name)] = found;
		}
	}
}
