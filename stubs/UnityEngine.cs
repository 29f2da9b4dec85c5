// Stand-in for the Unity engine (UnityEngine): objects, components, the transform tree, the player loop, time, random, log, player prefs and a silent audio source, with no renderer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute
	{
	}

	public class Object
	{
		string mName = "";
		internal bool destroyed;

		public virtual string name { get { return mName; } set { mName = value; } }

		public static T Instantiate<T>(T original) where T : Object
		{
			if (original == null)
			{
				throw new ArgumentException("The Object you want to instantiate is null.");
			}
			if (original is GameObject go)
			{
				return (T)(Object)go.CloneAsRoot();
			}
			if (original is Component c)
			{
				GameObject copy = c.gameObject.CloneAsRoot();
				return (T)(Object)copy.components[c.gameObject.components.IndexOf(c)];
			}
			T plain = (T)original.MemberwiseClone();
			plain.name = original.name + "(Clone)";
			return plain;
		}

		// Shallow field copy of a component for a copied GameObject; events get fresh (empty) instances, as runtime listeners are not copied in Unity.
		internal static Component CopyComponent(Component c, GameObject owner)
		{
			Component copy = (Component)c.MemberwiseClone();
			copy.owner = owner;
			copy.destroyed = false;
			for (Type t = copy.GetType(); t != null && t != typeof(Object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(copy);
					if (v is Events.UnityEvent)
					{
						f.SetValue(copy, Activator.CreateInstance(v.GetType()));
					}
				}
			}
			if (copy is MonoBehaviour mb)
			{
				mb.awoken = false;
				mb.started = false;
				EngineHost.Register(mb);
			}
			return copy;
		}

		// As in Unity, the object goes at the end of the frame.
		public static void Destroy(Object obj)
		{
			EngineHost.DestroyAtEndOfFrame(obj);
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj == null)
			{
				return;
			}
			if (obj is GameObject go)
			{
				go.transform.Detach();
				go.DestroyTree(true);
			}
			else if (obj is Transform)
			{
				throw new InvalidOperationException("Can't destroy Transform component of '" + obj.name + "'. Destroy the GameObject instead.");
			}
			else if (obj is Component c)
			{
				c.gameObject.components.Remove(c);
				c.Kill(true);
			}
			else
			{
				obj.destroyed = true;
			}
		}


		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed;
			bool bNull = b is null || b.destroyed;
			if (aNull || bNull)
			{
				return aNull == bNull;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);

		public static implicit operator bool(Object o) => o != null;

		public override bool Equals(object other) => ReferenceEquals(this, other);

		public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

		public override string ToString() => name + " (" + GetType().FullName + ")";
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject => owner;
		public Transform transform => owner.transform;
		public override string name { get { return owner.name; } set { owner.name = value; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }

		public T GetComponent<T>() => owner.GetComponent<T>();

		internal virtual void Kill(bool callOnDestroy) => destroyed = true;
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		internal override void Kill(bool callOnDestroy)
		{
			if (!destroyed && callOnDestroy && awoken)
			{
				EngineHost.Call(this, "OnDestroy");
			}
			destroyed = true;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject() : this("New Game Object")
		{
		}

		// Unity's GameObject(name, components): typeof(RectTransform) among them gives a RectTransform (the layout builder uses it).
		public GameObject(string name, params Type[] components) : this(name, components != null && components.Contains(typeof(RectTransform)), true)
		{
			foreach (Type t in components ?? Type.EmptyTypes)
			{
				if (!typeof(Transform).IsAssignableFrom(t))
				{
					AddComponent(t);
				}
			}
		}

		GameObject(string name, bool rect, bool atRoot)
		{
			this.name = name;
			Transform tr = rect ? new RectTransform() : new Transform();
			tr.owner = this;
			components.Add(tr);
			if (atRoot)
			{
				EngineHost.roots.Add(this);
			}
		}

		public Transform transform => (Transform)components[0];
		public GameObject gameObject => this;
		public string tag { get; set; } = "Untagged";
		public bool activeSelf => active;

		public bool activeInHierarchy
		{
			get
			{
				if (destroyed || !active)
				{
					return false;
				}
				Transform p = transform.parent;
				return p == null || p.gameObject.activeInHierarchy;
			}
		}

		public void SetActive(bool value)
		{
			// Activation only wakes behaviours that have not had Awake yet. OnEnable and OnDisable
			// are never called in this stub, and neither is called when enabled is set, whereas
			// Unity calls them on each change.
			active = value;
			if (value)
			{
				EngineHost.AwakeTree(this);
			}
		}

		public static GameObject FindWithTag(string tag)
		{
			// A tag that is not defined gives null in this stub, unlike Unity, which throws.
			foreach (GameObject root in EngineHost.roots.ToList())
			{
				GameObject found = root.FindTagged(tag);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		GameObject FindTagged(string wanted)
		{
			if (!activeInHierarchy)
			{
				return null;
			}
			if (tag == wanted)
			{
				return this;
			}
			foreach (Transform child in transform.children)
			{
				GameObject found = child.gameObject.FindTagged(wanted);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
			{
				if (c is T found && !c.destroyed)
				{
					return found;
				}
			}
			return default(T);
		}

		public Component GetComponent(Type type) => components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract || typeof(Transform).IsAssignableFrom(type))
			{
				throw new ArgumentException("Cannot add a component of type " + type.Name + " to '" + name + "'.");
			}
			Component c = (Component)Activator.CreateInstance(type, true);
			c.owner = this;
			components.Add(c);
			if (c is MonoBehaviour mb)
			{
				EngineHost.Register(mb);
				if (activeInHierarchy)
				{
					EngineHost.Wake(mb);
				}
			}
			return c;
		}

		internal GameObject CloneAsRoot()
		{
			GameObject copy = CloneNode(name + "(Clone)", true);
			copy.transform.localPosition = transform.position;
			EngineHost.AwakeTree(copy);
			return copy;
		}

		GameObject CloneNode(string copyName, bool atRoot)
		{
			GameObject copy = new GameObject(copyName, transform is RectTransform, atRoot);
			copy.active = active;
			copy.tag = tag;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localScale = transform.localScale;
			foreach (Component c in components.Skip(1))
			{
				copy.components.Add(CopyComponent(c, copy));
			}
			foreach (Transform child in transform.children)
			{
				GameObject childCopy = child.gameObject.CloneNode(child.name, false);
				childCopy.transform.parentT = copy.transform;
				copy.transform.children.Add(childCopy.transform);
			}
			return copy;
		}

		internal void DestroyTree(bool callOnDestroy)
		{
			if (destroyed)
			{
				return;
			}
			destroyed = true;
			foreach (Component c in components.ToList())
			{
				c.Kill(callOnDestroy);
			}
			foreach (Transform child in transform.children.ToList())
			{
				child.gameObject.DestroyTree(callOnDestroy);
			}
		}
	}

	public class Transform : Component
	{
		internal Transform parentT;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = Vector3.one;

		public Vector3 position
		{
			// World position is only the sum of local positions up the parent chain. Unlike Unity,
			// parent scale and rotation are ignored: under a parent scaled 2, a child at local
			// (1,0,0) sits 1 unit from the parent here, not 2.
			get { return parentT == null ? localPosition : parentT.position + localPosition; }
			set { localPosition = parentT == null ? value : value - parentT.position; }
		}

		public Transform parent { get { return parentT; } set { SetParent(value); } }
		public int childCount => children.Count;

		public Transform GetChild(int index)
		{
			if (index < 0 || index >= children.Count)
			{
				throw new ArgumentOutOfRangeException(nameof(index), "Transform child out of bounds: " + index + " of " + children.Count + " under '" + name + "'.");
			}
			return children[index];
		}

		public Transform Find(string path)
		{
			Transform at = this;
			foreach (string step in path.Split('/'))
			{
				at = at.children.FirstOrDefault(c => c.name == step);
				if (at == null)
				{
					return null;
				}
			}
			return at;
		}

		public void SetParent(Transform p) => SetParent(p, true);

		public void SetParent(Transform p, bool worldPositionStays)
		{
			Vector3 world = position;
			Detach();
			parentT = p;
			if (p == null)
			{
				EngineHost.roots.Add(gameObject);
			}
			else
			{
				p.children.Add(this);
			}
			if (worldPositionStays)
			{
				position = world;
			}
			EngineHost.AwakeTree(gameObject);
		}

		internal void Detach()
		{
			if (parentT != null)
			{
				parentT.children.Remove(this);
			}
			else
			{
				EngineHost.roots.Remove(gameObject);
			}
			parentT = null;
		}


		public void SetSiblingIndex(int index)
		{
			if (parentT == null)
			{
				EngineHost.roots.Remove(gameObject);
				EngineHost.roots.Insert(Math.Clamp(index, 0, EngineHost.roots.Count), gameObject);
				return;
			}
			parentT.children.Remove(this);
			parentT.children.Insert(Math.Clamp(index, 0, parentT.children.Count), this);
		}

	}

	public class RectTransform : Transform
	{
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 one => new Vector3(1, 1, 1);

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b) : this(r, g, b, 1f)
		{
		}

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white => new Color(1, 1, 1, 1);
	}

	public struct Vector2
	{
		public static Vector2 zero => new Vector2();
	}

	public struct Rect
	{
		/// <summary>
		/// The arguments are not stored, unlike Unity's Rect, which keeps position and size.
		/// </summary>
		public Rect(float x, float y, float width, float height)
		{
		}
	}

	public class Sprite : Object
	{
		/// <summary>
		/// Texture, rect and pivot are dropped and the sprite holds no image, unlike Unity, which
		/// cuts the sprite from that region of the texture.
		/// </summary>
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite();
	}

	public class Texture2D : Object
	{
		/// <summary>
		/// Width and height are ignored, and the texture has no pixels.
		/// </summary>
		public Texture2D(int width, int height)
		{
		}
	}

	public class Shader : Object
	{
		/// <summary>
		/// Any name gives a new shader here, whereas Unity returns null for a shader it cannot
		/// find.
		/// </summary>
		public static Shader Find(string name) => new Shader { name = name };
	}

	public class Material : Object
	{
		public Material(Shader shader) => this.shader = shader;

		public Shader shader { get; set; }
	}

	public class Animator : Behaviour
	{
		public string CurrentState { get; private set; }

		/// <summary>
		/// Only records the state name, and any name, layer or time is accepted; Unity plays that
		/// state from the Animator's controller.
		/// </summary>
		public void Play(string stateName) => CurrentState = stateName;

		public void Play(string stateName, int layer, float normalizedTime) => CurrentState = stateName;
	}

	public class Camera : Behaviour
	{
		static Camera mMain;

		public static Camera main
		{
			get
			{
				// If no camera exists, one is created here, whereas Unity returns null when no
				// enabled camera is tagged MainCamera.
				if (mMain == null)
				{
					mMain = new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
				}
				return mMain;
			}
		}

		internal static void ForgetMain() => mMain = null;

		/// <summary>
		/// Both conversions return the point unchanged, where Unity projects it through the camera.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) => position;

		public Vector3 WorldToScreenPoint(Vector3 position) => position;
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float unscaledDeltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1f;
	}

	public static class Random
	{
		static System.Random rng = new System.Random();

		public static void Seed(int seed) => rng = new System.Random(seed);

		public static int Range(int minInclusive, int maxExclusive) => maxExclusive <= minInclusive ? minInclusive : rng.Next(minInclusive, maxExclusive);

	}

	public static class Debug
	{
		public static readonly List<string> Lines = new List<string>();

		static void Write(string line)
		{
			// Log lines are only kept in Lines, not printed to a console as Unity does.
			Lines.Add(line);
		}

		public static void Log(object message) { Write(message?.ToString() ?? "Null"); }
		public static void LogWarning(object message) { Write("Warning: " + (message?.ToString() ?? "Null")); }
		public static void LogError(object message) { Write("Error: " + (message?.ToString() ?? "Null")); }
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string folder;
		static string loadedFrom;

		public static string SaveFolder
		{
			get { return folder ?? Environment.GetEnvironmentVariable("ARCADE_SAVE") ?? "./save"; }
			set { folder = value; }
		}

		static string FilePath => Path.Combine(SaveFolder, "playerprefs.txt");

		static void Load()
		{
			if (loadedFrom == SaveFolder)
			{
				return;
			}
			loadedFrom = SaveFolder;
			values.Clear();
			if (!File.Exists(FilePath))
			{
				return;
			}
			foreach (string line in File.ReadAllLines(FilePath))
			{
				string[] parts = line.Split('\t');
				if (parts.Length != 3)
				{
					continue;
				}
				string key = Unescape(parts[0]);
				string value = Unescape(parts[2]);
				if (parts[1] == "int" && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i))
				{
					values[key] = i;
				}
				else if (parts[1] == "string")
				{
					values[key] = value;
				}
			}
		}

		public static void Save()
		{
			Load();
			Directory.CreateDirectory(SaveFolder);
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, object> kv in values)
			{
				string type = kv.Value is int ? "int" : "string";
				string text = Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
				sb.Append(Escape(kv.Key)).Append('\t').Append(type).Append('\t').Append(Escape(text)).Append('\n');
			}
			string temp = FilePath + ".tmp";
			File.WriteAllText(temp, sb.ToString());
			File.Move(temp, FilePath, true);
		}

		static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");

		static string Unescape(string s)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '\\' && i + 1 < s.Length)
				{
					char c = s[++i];
					sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
				}
				else
				{
					sb.Append(s[i]);
				}
			}
			return sb.ToString();
		}

		static T Get<T>(string key, T defaultValue)
		{
			Load();
			return values.TryGetValue(key, out object v) && v is T t ? t : defaultValue;
		}

		static void Set(string key, object value)
		{
			Load();
			values[key] = value;
			// Each Set writes the file at once, whereas Unity keeps changes in memory until Save
			// or quit.
			Save();
		}

		public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
		public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? ""); }

		public static void DeleteKey(string key)
		{
			Load();
			values.Remove(key);
			Save();
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public static readonly List<string> Played = new List<string>();

		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public float volume { get; set; } = 1f;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			// No sound plays, and isPlaying stays true until Stop, where Unity clears it when a
			// non-looping clip ends.
			isPlaying = clip != null;
			if (clip != null)
			{
				Played.Add(clip.name);
			}
		}

		public void PlayOneShot(AudioClip oneShot)
		{
			if (oneShot != null)
			{
				Played.Add(oneShot.name);
			}
		}

		public void Stop() => isPlaying = false;
	}

	// The stand-in's player loop (not a Unity type): the host program and tests drive frames through it.
	public static class EngineHost
	{
		internal static readonly List<GameObject> roots = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Object> pendingDestroy = new List<Object>();

		internal static void DestroyAtEndOfFrame(Object obj) => pendingDestroy.Add(obj);
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		public static float FrameSeconds = 1f / 30;
		public static bool Quitting { get; private set; }
		public static IEnumerable<GameObject> Roots => roots.ToList();

		internal static void Register(MonoBehaviour mb) => behaviours.Add(mb);

		internal static void Wake(MonoBehaviour mb)
		{
			if (!mb.awoken)
			{
				mb.awoken = true;
				Call(mb, "Awake");
			}
		}

		// Unity calls Awake when a behaviour's object first becomes active in the hierarchy.
		internal static void AwakeTree(GameObject go)
		{
			if (!go.activeInHierarchy)
			{
				return;
			}
			foreach (Component c in go.components.ToList())
			{
				if (c is MonoBehaviour mb && !mb.destroyed)
				{
					Wake(mb);
				}
			}
			foreach (Transform child in go.transform.children.ToList())
			{
				AwakeTree(child.gameObject);
			}
		}

		internal static void Call(MonoBehaviour mb, string method)
		{
			Type type = mb.GetType();
			if (!methods.TryGetValue((type, method), out MethodInfo m))
			{
				for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				{
					m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				}
				methods[(type, method)] = m;
			}
			if (m == null)
			{
				return;
			}
			try
			{
				m.Invoke(mb, null);
			}
			catch (TargetInvocationException e)
			{
				// As Unity does: the error is logged and the frame goes on.
				Debug.LogError(e.InnerException);
				Console.Error.WriteLine(e.InnerException);
			}
		}

		public static void Frame()
		{
			Time.unscaledDeltaTime = FrameSeconds;
			Time.deltaTime = FrameSeconds * Time.timeScale;
			behaviours.RemoveAll(b => b.destroyed);
			foreach (MonoBehaviour mb in behaviours.ToList())
			{
				if (mb.destroyed || !mb.enabled || !mb.gameObject.activeInHierarchy)
				{
					continue;
				}
				Wake(mb);
				if (!mb.started)
				{
					mb.started = true;
					Call(mb, "Start");
					if (mb.destroyed || !mb.enabled || !mb.gameObject.activeInHierarchy)
					{
						continue;
					}
				}
				// Only Awake, Start and Update run in the frame loop, so LateUpdate and
				// FixedUpdate, which Unity calls each frame, never run here.
				Call(mb, "Update");
			}
			foreach (Object obj in pendingDestroy.ToList())
			{
				Object.DestroyNow(obj);
			}
			pendingDestroy.Clear();
			// As in Unity, what this frame created has started before the next frame's input reaches a button.
			List<MonoBehaviour> created;
			while ((created = behaviours.Where(b => !b.started && !b.destroyed && b.enabled && b.gameObject.activeInHierarchy).ToList()).Count > 0)
			{
				foreach (MonoBehaviour mb in created)
				{
					Wake(mb);
					mb.started = true;
					Call(mb, "Start");
				}
			}
		}

		public static void Run(float seconds)
		{
			int frames = (int)Math.Ceiling(Math.Round(seconds / FrameSeconds, 4));
			for (int i = 0; i < frames && !Quitting; i++)
			{
				Frame();
			}
		}

		public static void Quit()
		{
			if (Quitting)
			{
				return;
			}
			Quitting = true;
			foreach (MonoBehaviour mb in behaviours.ToList())
			{
				if (!mb.destroyed)
				{
					Call(mb, "OnApplicationQuit");
				}
			}
		}

		public static void Reset()
		{
			pendingDestroy.Clear();
			foreach (GameObject go in roots.ToList())
			{
				go.DestroyTree(false);
			}
			roots.Clear();
			behaviours.Clear();
			Quitting = false;
			Time.timeScale = 1f;
			Time.deltaTime = Time.unscaledDeltaTime = 0f;
			Debug.Lines.Clear();
			AudioSource.Played.Clear();
			Camera.ForgetMain();
		}
	}
}
