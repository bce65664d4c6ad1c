// Stand-in for the Unity engine (not Unity's code): objects, components and the transform
// hierarchy that the game's scripts call, written from their callers. Engine.cs runs them.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		private string objectName;

		public virtual string name {
			get { return objectName; }
			set { objectName = value; }
		}

		/// <summary>
		/// As in Unity, a destroyed object is false and equal to null.
		/// </summary>
		public static implicit operator bool(Object o) { return (object)o != null && !o.destroyed; }

		public static bool operator ==(Object a, Object b)
		{
			bool aGone = !a, bGone = !b;
			if (aGone || bGone) return aGone && bGone;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public override bool Equals(object other) { return ReferenceEquals(this, other); }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static Object Instantiate(Object original) { return Engine.Clone((GameObject)original); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = Engine.Clone((GameObject)original);
			copy.transform.position = position;
			copy.transform.eulerAngles = rotation.eulerAngles;
			return copy;
		}

		public static void Destroy(Object obj) { Engine.Destroy(obj); }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf = true;
		internal bool prefab;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.Register(this);
		}

		public Transform transform { get; private set; }
		public GameObject gameObject { get { return this; } }

		public bool activeInHierarchy {
			get { return activeSelf && ((object)transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Only sets the flag; Unity's SetActive also calls OnEnable or OnDisable on the object's
		/// scripts.
		/// </summary>
		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			Engine.Register(c);
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
				if (c is T t && !c.destroyed) return t;
			return null;
		}

		/// <summary>
		/// The first active object of the scene with that name, in creation order.
		/// </summary>
		public static GameObject Find(string name)
		{
			// Names are compared whole, so unlike Unity's Find, a name holding '/' is not followed
			// as a path.
			foreach (GameObject go in Engine.scene)
				if (!go.destroyed && go.name == name && go.activeInHierarchy) return go;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		internal virtual Component Copy() { return (Component)MemberwiseClone(); }
	}

	/// <summary>
	/// Position, scale and parent. A child's world position follows its parent's position and scale;
	/// parents' rotations are left out, as no script rotates a parent of what it places.
	/// </summary>
	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		private Transform parentTransform;
		internal Vector3 localPosition;

		public Vector3 localScale = Vector3.one;
		public Vector3 eulerAngles;

		public Vector3 lossyScale {
			get { return (object)parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); }
		}

		public Vector3 position {
			get { return (object)parentTransform == null ? localPosition : parentTransform.position + Vector3.Scale(parentTransform.lossyScale, localPosition); }
			set {
				if ((object)parentTransform == null) { localPosition = value; return; }
				Vector3 s = parentTransform.lossyScale, d = value - parentTransform.position;
				localPosition = new Vector3(Div(d.x, s.x), Div(d.y, s.y), Div(d.z, s.z));
			}
		}

		public Transform parent {
			get { return parentTransform; }
			set { SetParent(value); }
		}

		/// <summary>
		/// Keeps the world position, as Unity does.
		/// </summary>
		public void SetParent(Transform p)
		{
			Vector3 world = position;
			if ((object)parentTransform != null) parentTransform.children.Remove(this);
			parentTransform = p;
			if ((object)p != null) p.children.Add(this);
			position = world;
		}

		/// <summary>
		/// A direct child by name.
		/// </summary>
		public Transform FindChild(string n)
		{
			// Unlike Unity's Transform.Find, a name with '/' is not read as a path.
			foreach (Transform t in children)
				if (t.name == n) return t;
			return null;
		}

		/// <summary>
		/// Moves along world axes; Unity's Translate without a Space argument moves along the
		/// object's own rotated axes.
		/// </summary>
		public void Translate(Vector3 translation) { position = position + translation; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }

		private static float Div(float a, float b) { return b == 0f ? 0f : a / b; }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time) { Engine.AddInvoke(this, methodName, time, -1f); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.AddInvoke(this, methodName, time, repeatRate); }
		public void CancelInvoke(string methodName) { Engine.CancelInvokes(this, methodName); }

		public static void print(object message) { Debug.Log(message); }
	}

	public class Sprite : Object { }

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
		public Color color = Color.white;
		public bool enabled = true;
	}

	public class Animator : Behaviour
	{
		private Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value) { bools[name] = value; }
		public bool GetBool(string name) { return bools.TryGetValue(name, out bool v) && v; }

		internal override Component Copy()
		{
			Animator a = (Animator)base.Copy();
			a.bools = new Dictionary<string, bool>(bools);
			return a;
		}
	}

	/// <summary>
	/// The host's mark for what can be touched: a box of size, in the object's own units, around its
	/// position, scaled like the object.
	/// </summary>
	public class BoxCollider2D : Component
	{
		public Vector2 size = new Vector2(1f, 1f);

		internal bool Holds(Vector3 p)
		{
			Vector3 c = transform.position, s = transform.lossyScale;
			return System.Math.Abs(p.x - c.x) <= System.Math.Abs(size.x * s.x) / 2f
				&& System.Math.Abs(p.y - c.y) <= System.Math.Abs(size.y * s.y) / 2f;
		}
	}

	/// <summary>
	/// Orthographic, size 5, over the 258×459 screen.
	/// </summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;

		public static Camera main {
			get {
				// The first enabled camera on an active object in creation order; Unity's
				// Camera.main takes the first enabled camera tagged MainCamera.
				foreach (GameObject go in Engine.scene) {
					Camera c = go.GetComponent<Camera>();
					if ((object)c != null && c.enabled && !go.destroyed && go.activeInHierarchy) return c;
				}
				return null;
			}
		}

		private float UnitsPerPixel { get { return 2f * orthographicSize / Screen.height; } }

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x - Screen.width / 2f) * UnitsPerPixel, c.y + (p.y - Screen.height / 2f) * UnitsPerPixel, c.z + p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3((p.x - c.x) / UnitsPerPixel + Screen.width / 2f, (p.y - c.y) / UnitsPerPixel + Screen.height / 2f, p.z - c.z);
		}
	}
}
