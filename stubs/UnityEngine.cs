// Stands in for the Unity engine (UnityEngine): the object tree, components that only hold their values, and the host services (Application, Time, Screen, Input, PlayerPrefs, Resources).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public class Object
	{
		string name_;
		internal bool destroyed;
		public virtual string name { get { return name_; } set { name_ = value; } }
		static bool Alive (Object o) { return (object)o != null && !o.destroyed; }
		public static implicit operator bool (Object o) { return Alive (o); }
		public static bool operator == (Object a, Object b) { return (object)a == (object)b || !Alive (a) && !Alive (b); }
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public override bool Equals (object o) { return base.Equals (o); }
		public override int GetHashCode () { return base.GetHashCode (); }

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject g = original as GameObject;
			// Anything but a GameObject is copied shallowly on its own, while Unity, given a
			// component, copies its whole GameObject.
			if (g == null)
				return (Object)original.MemberwiseClone ();
			GameObject c = g.Clone (null);
			c.name = g.name + "(Clone)";
			c.transform.position = position;
			c.transform.rotation = rotation;
			return c;
		}
		/// <summary>
		/// The delay is ignored, and the object is marked destroyed at once, while Unity removes
		/// objects at the end of the frame.
		/// </summary>
		public static void Destroy (Object obj, float t) { Destroy (obj); }
		public static void Destroy (Object obj)
		{
			if (!Alive (obj))
				return;
			Component c = obj as Component;
			if (c != null) {
				c.destroyed = true;
				c.gameObject.components.Remove (c);
				return;
			}
			GameObject g = obj as GameObject;
			if (g == null) {
				obj.destroyed = true;
				return;
			}
			g.transform.parent = null;
			g.Remove ();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public Component GetComponent (Type type) { return gameObject.GetComponent (type); }
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
		// like Unity's serializer, a copy gets its own arrays
		internal Component Clone ()
		{
			Component c = (Component)MemberwiseClone ();
			foreach (System.Reflection.FieldInfo f in GetType ().GetFields (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
				if (f.FieldType.IsArray && f.GetValue (c) != null)
					f.SetValue (c, ((System.Array)f.GetValue (c)).Clone ());
			return c;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class GameObject : Object
	{
		public static List<GameObject> all = new List<GameObject> ();
		public List<Component> components = new List<Component> ();
		public string tag = "Untagged";
		public bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			all.Add (this);
			AddComponent (typeof(Transform));
		}
		public Transform transform { get { return (Transform)components [0]; } }
		/// <summary>
		/// The renderer, camera and light properties add the component when it is missing, while
		/// Unity's return null.
		/// </summary>
		public Renderer renderer { get { return Get<Renderer> (); } }
		public Camera camera { get { return Get<Camera> (); } }
		public Light light { get { return Get<Light> (); } }
		T Get<T> () where T : Component { return GetComponent<T> () ?? AddComponent<T> (); }

		public Component AddComponent (Type type)
		{
			Component c = (Component)Activator.CreateInstance (type);
			c.gameObject = this;
			components.Add (c);
			return c;
		}
		public T AddComponent<T> () where T : Component { return (T)AddComponent (typeof(T)); }
		public Component GetComponent (Type type) { return components.Find (c => type.IsInstanceOfType (c)); }
		public T GetComponent<T> () where T : Component { return (T)GetComponent (typeof(T)); }

		public void SetActiveRecursively (bool state)
		{
			active = state;
			foreach (Transform t in transform.children)
				t.gameObject.SetActiveRecursively (state);
		}
		public static GameObject Find (string name) { return all.Find (g => g.active && g.name == name); }
		public static GameObject FindGameObjectWithTag (string tag) { return all.Find (g => g.active && g.tag == tag); }
		public static GameObject[] FindGameObjectsWithTag (string tag) { return all.FindAll (g => g.active && g.tag == tag).ToArray (); }

		internal GameObject Clone (Transform parent)
		{
			GameObject g = (GameObject)MemberwiseClone ();
			g.components = new List<Component> ();
			all.Add (g);
			foreach (Component c in components) {
				Component k = c.Clone ();
				k.gameObject = g;
				g.components.Add (k);
			}
			Transform t = g.transform;
			t.children = new List<Transform> ();
			t.parent_ = null;
			t.parent = parent;
			foreach (Transform ch in transform.children)
				ch.gameObject.Clone (t);
			return g;
		}
		internal void Remove ()
		{
			destroyed = true;
			all.Remove (this);
			foreach (Component c in components)
				c.destroyed = true;
			foreach (Transform t in transform.children)
				t.gameObject.Remove ();
		}
	}

	public class Transform : Component
	{
		/// <summary>
		/// Position and rotation are plain world values, so a child does not move with its parent
		/// as it does in Unity.
		/// </summary>
		public Vector3 position, localScale = Vector3.one;
		public Quaternion rotation = Quaternion.identity;
		internal Transform parent_;
		public List<Transform> children = new List<Transform> ();
		public Transform parent {
			get { return parent_; }
			set {
				if (parent_ != null)
					parent_.children.Remove (this);
				parent_ = value;
				if (value != null)
					value.children.Add (this);
			}
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler (value); } }
		public Transform Find (string name)
		{
			Transform t = this;
			foreach (string n in name.Split ('/'))
				if (t != null)
					t = t.children.Find (c => c.name == n);
			return t;
		}
		public void LookAt (Transform target) { LookAt (target.position); }
		public void LookAt (Vector3 p)
		{
			Vector3 d = p - position;
			double h = Math.Sqrt (d.x * d.x + d.z * d.z);
			rotation = Quaternion.Euler ((float)(-Math.Atan2 (d.y, h) * 180 / Math.PI), (float)(Math.Atan2 (d.x, d.z) * 180 / Math.PI), 0);
		}
		public void Rotate (Vector3 e) { rotation = rotation * Quaternion.Euler (e); }
		public void Translate (Vector3 v) { position = position + rotation * v; }
	}

	public class Renderer : Component
	{
		public Material material = new Material ();
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
	}

	public class Camera : Behaviour
	{
		public float aspect = 4f / 3;
		public Color backgroundColor;
		public RenderTexture targetTexture;
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	public class Cloth : Component
	{
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1;
	}

	public class AudioClip : Object
	{
		public float length;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		/// <summary>
		/// Play makes no sound and changes nothing.
		/// </summary>
		public void Play () { }
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class MovieTexture : Texture
	{
	}

	public enum RenderTextureFormat { ARGB32 }

	public class RenderTexture : Texture
	{
		public int width, height, depth;
		public RenderTextureFormat format;
		public RenderTexture (int width, int height, int depth, RenderTextureFormat format)
		{
			this.width = width;
			this.height = height;
			this.depth = depth;
			this.format = format;
		}
	}

	public class Font : Object
	{
	}

	public static class Debug
	{
	}

	public static class Resources
	{
		/// <summary>
		/// A new AudioClip named by the path is returned whatever asset is asked for, while Unity
		/// returns null for a missing resource.
		/// </summary>
		public static Object Load (string path) { return new AudioClip { name = path }; }
	}

	public static class Application
	{
		public static string dataPath { get; set; }
		public static string levelToLoad;
		public static bool quitRequested;
		public static void LoadLevel (string name) { levelToLoad = name; }
		public static void Quit () { quitRequested = true; }
	}

	public static class Time
	{
		/// <summary>
		/// Every frame lasts a fixed 0.02 seconds here, while Unity measures the real time since
		/// the last frame.
		/// </summary>
		public static float deltaTime { get { return 0.02f; } }
	}

	public static class QualitySettings
	{
		public static float shadowDistance = 150;
	}

	public struct Resolution
	{
		public int width, height;
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1024;
		public static int height { get; private set; } = 768;
		public static Resolution currentResolution { get { return new Resolution { width = width, height = height }; } }
		public static Resolution[] resolutions {
			get {
				int[] s = { 800, 600, 1024, 768, 1280, 720, 1280, 1024, 1920, 1080 };
				Resolution[] r = new Resolution[s.Length / 2];
				for (int i = 0; i < r.Length; i++)
					r [i] = new Resolution { width = s [2 * i], height = s [2 * i + 1] };
				return r;
			}
		}
		/// <summary>
		/// The fullscreen flag is ignored and the size changes at once, while Unity switches when
		/// the frame ends.
		/// </summary>
		public static void SetResolution (int w, int h, bool fullscreen) { width = w; height = h; }
	}

	public static class Input
	{
		public static Vector3 mousePosition { get; set; }
		public static bool[] mouseButtons = new bool[3];
		public static HashSet<string> keysDown = new HashSet<string> ();
		/// <summary>
		/// Every axis reads 0 here.
		/// </summary>
		public static float GetAxis (string axisName) { return 0; }
		public static bool GetKey (string name) { return keysDown.Contains (name); }
		/// <summary>
		/// GetKeyDown answers like GetKey, true for as long as the key is in keysDown, while
		/// Unity's is true only in the frame the key went down.
		/// </summary>
		public static bool GetKeyDown (string name) { return keysDown.Contains (name); }
		public static bool GetMouseButton (int button) { return mouseButtons [button]; }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;
		static string path;

		public static void Reset () { values = null; }
		static Dictionary<string, object> Values ()
		{
			string p = Application.dataPath == null ? null : Application.dataPath + "/PlayerPrefs.txt";
			if (values != null && p == path)
				return values;
			values = new Dictionary<string, object> ();
			path = p;
			if (p != null && File.Exists (p))
				foreach (string line in File.ReadAllLines (p)) {
					string[] f = line.Split (new char[] { '\t' }, 3);
					if (f.Length == 3)
						values [f [1]] = f [0] == "int" ? int.Parse (f [2], CultureInfo.InvariantCulture) : f [0] == "float" ? float.Parse (f [2], CultureInfo.InvariantCulture) : (object)f [2];
				}
			return values;
		}
		static T Get<T> (string key, T defaultValue)
		{
			object v;
			return Values ().TryGetValue (key, out v) && v is T ? (T)v : defaultValue;
		}
		static void Set (string key, object value)
		{
			Values () [key] = value;
			if (path == null)
				return;
			List<string> lines = new List<string> ();
			foreach (KeyValuePair<string, object> kv in values)
				lines.Add ((kv.Value is int ? "int" : kv.Value is float ? "float" : "string") + "\t" + kv.Key + "\t" + Convert.ToString (kv.Value, CultureInfo.InvariantCulture));
			Directory.CreateDirectory (Path.GetDirectoryName (path));
			File.WriteAllLines (path, lines);
		}
		public static int GetInt (string key, int defaultValue) { return Get (key, defaultValue); }
		public static int GetInt (string key) { return Get (key, 0); }
		public static float GetFloat (string key, float defaultValue) { return Get (key, defaultValue); }
		public static float GetFloat (string key) { return Get (key, 0f); }
		public static string GetString (string key, string defaultValue) { return Get (key, defaultValue); }
		public static string GetString (string key) { return Get (key, ""); }
		public static void SetInt (string key, int value) { Set (key, value); }
		public static void SetFloat (string key, float value) { Set (key, value); }
		public static void SetString (string key, string value) { Set (key, value); }
	}
}
