// Stand-in for the Unity engine (not Unity's code): the frame loop and the engine work the game's
// scripts rely on (Start order, messages by name, mouse events, invokes, delayed Destroy,
// Instantiate, scene loads), the static services they call, and the host's side of it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The one world the stand-in keeps. The host (the example, and tests) registers scenes and
	/// resources, builds objects, sets the pointer and keys and runs frames.
	/// </summary>
	public static class Engine
	{
		public const float step = 0.02f;

		internal static readonly List<GameObject> scene = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<MonoBehaviour> toStart = new List<MonoBehaviour>();
		static readonly List<GameObject> toDestroy = new List<GameObject>();
		static readonly List<KeyValuePair<string, bool>> toLoad = new List<KeyValuePair<string, bool>>();
		static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		internal static readonly Dictionary<string, Object> resources = new Dictionary<string, Object>();
		static GameObject pressed, hovered;

		class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public float due, rate;
			public bool cancelled;
		}

		public static void AddScene(string name, Action build) { scenes[name] = build; }
		public static void AddResource(string path, Object obj) { resources[path] = obj; }

		/// <summary>
		/// Takes an object and its children out of the scene: Find does not see it and it gets no
		/// messages; Instantiate copies it into the scene.
		/// </summary>
		public static void MakePrefab(GameObject go)
		{
			go.prefab = true;
			scene.Remove(go);
			foreach (Component c in go.components)
				if (c is MonoBehaviour mb) { behaviours.Remove(mb); toStart.Remove(mb); }
			foreach (Transform t in go.transform.children) MakePrefab(t.gameObject);
		}

		/// <summary>
		/// The scene's live objects in creation order.
		/// </summary>
		public static List<GameObject> Objects()
		{
			return scene.FindAll(go => !go.destroyed);
		}

		/// <summary>
		/// Places the pointer at a world point of the main camera's view; held is the button.
		/// </summary>
		public static void SetPointer(float x, float y, bool held)
		{
			Camera cam = Camera.main;
			Input.mousePosition = (object)cam == null ? new Vector3(x, y, 0f) : cam.WorldToScreenPoint(new Vector3(x, y, 0f));
			Input.mousePosition.z = 0f;
			Input.held = held;
		}

		public static void SetKey(KeyCode key, bool held)
		{
			if (held) Input.keys.Add(key); else Input.keys.Remove(key);
		}

		/// <summary>
		/// Empties the world, the pending work, the input and PlayerPrefs; registrations stay.
		/// </summary>
		public static void Reset()
		{
			foreach (GameObject go in scene.ToArray()) DestroyNow(go);
			behaviours.Clear(); toStart.Clear(); toDestroy.Clear(); toLoad.Clear(); invokes.Clear();
			pressed = hovered = null;
			Input.held = Input.wasHeld = false;
			Input.keys.Clear(); Input.keysWas.Clear();
			Time.time = 0f;
			Application.loadedLevelName = null;
			PlayerPrefs.DeleteAll();
		}

		public static void Frames(float seconds)
		{
			for (float t = 0f; t < seconds - step / 2f; t += step) Frame();
		}

		/// <summary>
		/// One frame: input, mouse events, Starts, FixedUpdate and Update, due invokes, destroys,
		/// then a requested scene load; the keys held are kept for the next frame's GetKeyDown.
		/// </summary>
		public static void Frame()
		{
			Time.deltaTime = step;
			Time.time += step;
			Input.down = Input.held && !Input.wasHeld;
			Input.up = !Input.held && Input.wasHeld;
			Input.wasHeld = Input.held;

			MouseEvents();
			StartNew();
			foreach (MonoBehaviour mb in behaviours.ToArray()) if (Runs(mb) && mb.started) Send(mb, "FixedUpdate");
			foreach (MonoBehaviour mb in behaviours.ToArray()) if (Runs(mb) && mb.started) Send(mb, "Update");
			RunInvokes();
			while (toDestroy.Count > 0) {
				GameObject go = toDestroy[0];
				toDestroy.RemoveAt(0);
				DestroyNow(go);
			}
			while (toLoad.Count > 0) {
				KeyValuePair<string, bool> load = toLoad[0];
				toLoad.RemoveAt(0);
				if (!load.Value) {
					foreach (GameObject go in scene.ToArray()) DestroyNow(go);
					Application.loadedLevelName = load.Key;
				}
				if (!scenes.TryGetValue(load.Key, out Action build)) throw new InvalidOperationException("No scene named " + load.Key);
				build();
			}
			Input.keysWas.Clear();
			Input.keysWas.UnionWith(Input.keys);
		}

		static bool Runs(MonoBehaviour mb) { return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy; }

		static void MouseEvents()
		{
			GameObject hit = null;
			if (Input.held || Input.up) {
				Camera cam = Camera.main;
				Vector3 p = (object)cam == null ? Input.mousePosition : cam.ScreenToWorldPoint(Input.mousePosition);
				for (int i = scene.Count - 1; i >= 0 && (object)hit == null; i--) {
					GameObject go = scene[i];
					BoxCollider2D box = go.GetComponent<BoxCollider2D>();
					if ((object)box != null && !go.destroyed && go.activeInHierarchy && box.Holds(p)) hit = go;
				}
			}
			if (Input.down) {
				pressed = hit;
				Send(pressed, "OnMouseDown");
			}
			if (Input.held) {
				if (!ReferenceEquals(hit, hovered)) {
					Send(hovered, "OnMouseExit");
					hovered = hit;
				}
				Send(hovered, "OnMouseOver");
			}
			if (Input.up) {
				Send(pressed, "OnMouseUp");
				Send(hovered, "OnMouseExit");
				pressed = hovered = null;
			}
		}

		static void StartNew()
		{
			for (int i = 0; i < toStart.Count;) {
				MonoBehaviour mb = toStart[i];
				if (mb.destroyed) { toStart.RemoveAt(i); continue; }
				if (!Runs(mb)) { i++; continue; }
				toStart.RemoveAt(i);
				mb.started = true;
				Send(mb, "Start");
			}
		}

		static void RunInvokes()
		{
			foreach (Invocation inv in invokes.ToArray()) {
				if (inv.cancelled || inv.due > Time.time + step / 2f || !Runs(inv.target)) continue;
				if (inv.rate < 0f) inv.cancelled = true;
				else inv.due += inv.rate;
				Send(inv.target, inv.method);
			}
			invokes.RemoveAll(inv => inv.cancelled || inv.target.destroyed);
		}

		internal static void AddInvoke(MonoBehaviour mb, string method, float delay, float rate)
		{
			invokes.Add(new Invocation { target = mb, method = method, due = Time.time + delay, rate = rate });
		}

		internal static void CancelInvokes(MonoBehaviour mb, string method)
		{
			foreach (Invocation inv in invokes)
				if (ReferenceEquals(inv.target, mb) && inv.method == method) inv.cancelled = true;
		}

		static void Send(GameObject go, string message)
		{
			if (!go || !go.activeInHierarchy) return;
			foreach (Component c in go.components.ToArray())
				if (c is MonoBehaviour mb && Runs(mb)) Send(mb, message);
		}

		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>
		/// Messages are found by name, private or public, as Unity does.
		/// </summary>
		static void Send(MonoBehaviour mb, string message)
		{
			Type type = mb.GetType();
			if (!methods.TryGetValue((type, message), out MethodInfo m)) {
				for (Type t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				methods[(type, message)] = m;
			}
			if (m == null) return;
			try {
				m.Invoke(mb, null);
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		internal static void Register(GameObject go) { scene.Add(go); }

		internal static void Register(Component c)
		{
			if (c is MonoBehaviour mb && !c.gameObject.prefab) {
				behaviours.Add(mb);
				toStart.Add(mb);
			}
		}

		internal static void Destroy(Object obj)
		{
			if (obj) toDestroy.Add((GameObject)obj);
		}

		/// <summary>
		/// The scripts destroy whole objects only; the children go with them.
		/// </summary>
		static void DestroyNow(GameObject go)
		{
			if (!go) return;
			foreach (Transform t in go.transform.children.ToArray()) DestroyNow(t.gameObject);
			go.destroyed = true;
			foreach (Component comp in go.components) {
				comp.destroyed = true;
				if (comp is MonoBehaviour mb) { behaviours.Remove(mb); toStart.Remove(mb); CancelAll(mb); }
			}
			go.transform.SetParent(null);
			scene.Remove(go);
		}

		static void CancelAll(MonoBehaviour mb)
		{
			foreach (Invocation inv in invokes)
				if (ReferenceEquals(inv.target, mb)) inv.cancelled = true;
		}

		/// <summary>
		/// Copies an object with its children and their components into the scene. The root is
		/// named "name(Clone)"; public fields are copied, and those that point into the copied
		/// hierarchy point into the copy.
		/// </summary>
		internal static GameObject Clone(GameObject original)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = CloneTree(original, null, map);
			copy.name = original.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Value is MonoBehaviour mb) Remap(mb, map);
			return copy;
		}

		static GameObject CloneTree(GameObject original, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(original.name);
			copy.activeSelf = original.activeSelf;
			map[original] = copy;
			Transform from = original.transform, to = copy.transform;
			map[from] = to;
			to.SetParent(parent);
			to.localPosition = (object)parent == null ? from.position : from.localPosition;
			to.localScale = from.localScale;
			to.eulerAngles = from.eulerAngles;
			foreach (Component c in original.components) {
				if (c is Transform || c.destroyed) continue;
				Component made;
				if (c is MonoBehaviour) {
					made = (Component)Activator.CreateInstance(c.GetType());
					for (Type t = c.GetType(); t != typeof(Behaviour); t = t.BaseType)
						foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
							f.SetValue(made, f.GetValue(c));
					((Behaviour)made).enabled = ((Behaviour)c).enabled;
				} else made = c.Copy();
				made.destroyed = false;
				made.gameObject = copy;
				copy.components.Add(made);
				map[c] = made;
				Register(made);
			}
			foreach (Transform child in from.children.ToArray()) CloneTree(child.gameObject, to, map);
			return copy;
		}

		static void Remap(MonoBehaviour mb, Dictionary<Object, Object> map)
		{
			for (Type t = mb.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)) {
					object v = f.GetValue(mb);
					if (v is Object o && map.TryGetValue(o, out Object to)) f.SetValue(mb, to);
					else if (v is Object[] arr) {
						Object[] copy = (Object[])arr.Clone();
						for (int i = 0; i < copy.Length; i++)
							if ((object)copy[i] != null && map.TryGetValue(copy[i], out Object e)) copy[i] = e;
						f.SetValue(mb, copy);
					}
				}
		}

		internal static void Load(string name, bool additive) { toLoad.Add(new KeyValuePair<string, bool>(name, additive)); }
	}

	public static class Input
	{
		internal static bool held, wasHeld, down, up;
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>(), keysWas = new HashSet<KeyCode>();

		public static Vector3 mousePosition;

		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
		public static bool GetMouseButton(int button) { return button == 0 && held; }
		public static bool GetKey(KeyCode key) { return keys.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return keys.Contains(key) && !keysWas.Contains(key); }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		/// <summary>
		/// At the end of the frame the scene's objects go and the named scene is built; static
		/// fields stay.
		/// </summary>
		public static void LoadLevel(string name) { Engine.Load(name, false); }
		public static void LoadLevelAdditive(string name) { Engine.Load(name, true); }
	}

	public static class Resources
	{
		static readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();

		public static Object Load(string path)
		{
			return Engine.resources.TryGetValue(path, out Object o) ? o : null;
		}

		/// <summary>
		/// A sprite that the host did not register is a blank placeholder named after its path.
		/// </summary>
		public static Object Load(string path, Type systemTypeInstance)
		{
			Object o = Load(path);
			if (o != null && systemTypeInstance.IsInstanceOfType(o)) return o;
			if (systemTypeInstance != typeof(Sprite)) return null;
			if (!sprites.TryGetValue(path, out Sprite s)) sprites[path] = s = new Sprite { name = path };
			return s;
		}
	}

	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, int> ints = new SortedDictionary<string, int>(StringComparer.Ordinal);

		public static int GetInt(string key) { return ints.TryGetValue(key, out int v) ? v : 0; }
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static void DeleteAll() { ints.Clear(); }

		public static IEnumerable<KeyValuePair<string, int>> All() { return ints; }

		/// <summary>
		/// One "key=value" line each; a missing file leaves the keys as they are.
		/// </summary>
		public static void Load(string path)
		{
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path)) {
				int eq = line.LastIndexOf('=');
				if (eq > 0 && int.TryParse(line.Substring(eq + 1), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v)) ints[line.Substring(0, eq)] = v;
			}
		}

		public static void Save(string path)
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> kv in ints) lines.Add(kv.Key + "=" + kv.Value.ToString(CultureInfo.InvariantCulture));
			File.WriteAllLines(path, lines);
		}
	}
}
