// Stand-in for the Unity engine (no engine here): objects, components, the transform hierarchy, Instantiate and Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MissingReferenceException : Exception
	{
		public MissingReferenceException(string m) : base(m) { }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		/// <summary>
		/// The required type is ignored, and AddComponent here never adds it; Unity adds a missing
		/// required component when the one bearing this attribute is added.
		/// </summary>
		public RequireComponent(Type requiredComponent) { }
	}

#pragma warning disable CS0660, CS0661
	public class Object
	{
		internal bool destroyed;
		string _name;
		public virtual string name { get => _name; set => _name = value; }

		public static bool operator ==(Object x, Object y)
		{
			bool xn = ReferenceEquals(x, null) || x.destroyed, yn = ReferenceEquals(y, null) || y.destroyed;
			if (xn || yn) return xn && yn;
			return ReferenceEquals(x, y);
		}
		public static bool operator !=(Object x, Object y) => !(x == y);
		public override string ToString() => name;

		public static void Destroy(Object obj) => Engine.Destroy(obj, 0);
		public static void Destroy(Object obj, float t) => Engine.Destroy(obj, t);
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject g = target as GameObject ?? (target as Component)?._gameObject;
			// The root of whatever object is given is marked here; Unity applies DontDestroyOnLoad
			// only to root objects and warns when given a child.
			if (g != null) g.Root().scene = Engine.DontDestroyScene;
		}

		public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
		public static Object FindObjectOfType(Type type) => Engine.FindAll(type).FirstOrDefault();
		public static T[] FindObjectsOfType<T>() where T : Object => Engine.FindAll(typeof(T)).Cast<T>().ToArray();

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object o = Engine.Clone(original);
			Transform t = (o as GameObject)?.transform ?? (o as Component)?.transform;
			t.SetParent(null);
			t.position = position;
			t.rotation = rotation;
			return o;
		}
		public static T Instantiate<T>(T original) where T : Object => (T)Engine.Clone(original);
		public static T Instantiate<T>(T original, Transform parent) where T : Object
		{
			T o = (T)Engine.Clone(original);
			((o as GameObject)?.transform ?? (o as Component)?.transform).SetParent(parent, false);
			return o;
		}
	}
#pragma warning restore CS0660, CS0661

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal Transform _transform;
		internal string scene;
		internal bool _active = true;
		public int layer;
		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name, params Type[] types)
		{
			this.name = name;
			scene = Engine.CurrentScene;
			_transform = types.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
			Attach(_transform);
			Engine.objects.Add(this);
			foreach (Type t in types)
				if (t != typeof(RectTransform) && t != typeof(Transform)) AddComponent(t);
		}

		internal void Attach(Component c)
		{
			c._gameObject = this;
			components.Add(c);
		}

		public Transform transform { get { Engine.Check(this); return _transform; } }
		public GameObject gameObject => this;
		public bool activeSelf => _active;
		public bool activeInHierarchy => _active && (_transform.parent == null || _transform.parent._gameObject.activeInHierarchy);
		public void SetActive(bool value)
		{
			_active = value;
			// Only Awake is sent on activation; this stub sends no OnEnable or OnDisable, which
			// Unity sends when an object is activated or deactivated.
			if (value && activeInHierarchy) AwakeTree(_transform);
		}
		static void AwakeTree(Transform t)
		{
			if (!t._gameObject._active) return;
			foreach (Component c in t._gameObject.components.ToList()) Engine.Awake(c);
			foreach (Transform ch in t.children.ToList()) AwakeTree(ch);
		}

		internal GameObject Root()
		{
			Transform t = _transform;
			while (t.parent != null) t = t.parent;
			return t._gameObject;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			Attach(c);
			if (c is Collider2D col) col.InitSize();
			if (activeInHierarchy) Engine.Awake(c);
			return c;
		}

		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
		public Component GetComponent(Type type)
		{
			Engine.Check(this);
			return components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
		}
		public T[] GetComponents<T>() => components.Where(c => !c.destroyed).OfType<T>().ToArray();
		public T GetComponentInChildren<T>() => _transform.GetComponentInChildren<T>();
		public T[] GetComponentsInChildren<T>() => _transform.GetComponentsInChildren<T>();
	}

	public class Component : Object
	{
		internal GameObject _gameObject;
		public GameObject gameObject { get { Engine.Check(this); return _gameObject; } }
		public Transform transform { get { Engine.Check(this); return _gameObject._transform; } }
		public override string name { get => _gameObject?.name; set => _gameObject.name = value; }
		public string tag { get => _gameObject.tag; set => _gameObject.tag = value; }

		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
		public T[] GetComponents<T>() => gameObject.GetComponents<T>();
		public T GetComponentInChildren<T>()
		{
			T[] all = GetComponentsInChildren<T>();
			return all.Length > 0 ? all[0] : default(T);
		}
		public T[] GetComponentsInChildren<T>()
		{
			List<T> list = new List<T>();
			Collect(transform, list, true);
			return list.ToArray();
		}
		static void Collect<T>(Transform t, List<T> list, bool top)
		{
			if (!top && !t._gameObject._active) return;
			foreach (Component c in t._gameObject.components)
				if (!c.destroyed && c is T tc) list.Add(tc);
			foreach (Transform ch in t.children.ToList()) Collect(ch, list, false);
		}
		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				T c = t._gameObject.GetComponent<T>();
				if (c != null && !(c is Object o && o.destroyed)) return c;
			}
			return default(T);
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field: setting it sends no OnEnable or OnDisable, unlike Unity's enabled
		/// property.
		/// </summary>
		public bool enabled = true;
		public bool isActiveAndEnabled => enabled && _gameObject.activeInHierarchy;
	}

	public class Coroutine
	{
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal object waiting;
		internal float waitUntil;
		internal bool done;
		internal int frame;
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class AsyncOperation : YieldInstruction
	{
		/// <summary>
		/// Always true in this stub; Unity's isDone stays false until the operation has finished.
		/// </summary>
		public bool isDone => true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return StartCoroutine((IEnumerator)m.Invoke(this, null));
		}
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform parent_;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent { get => parent_; set => SetParent(value); }
		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];
		public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();

		/// <summary>
		/// Only direct children with exactly this name are matched; Unity's Find also accepts a
		/// path such as parent/child to reach deeper descendants.
		/// </summary>
		public Transform Find(string n)
		{
			foreach (Transform c in children)
				if (c.name == n) return c;
			return null;
		}

		public Vector3 lossyScale => parent_ == null ? localScale : Vector3.Scale(parent_.lossyScale, localScale);

		public Quaternion rotation
		{
			get => parent_ == null ? localRotation : parent_.rotation * localRotation;
			set => localRotation = parent_ == null ? value : Quaternion.Inverse(parent_.rotation) * value;
		}

		public Vector3 position
		{
			get => parent_ == null ? localPosition : parent_.position + parent_.rotation * Vector3.Scale(parent_.lossyScale, localPosition);
			set
			{
				if (parent_ == null) { localPosition = value; return; }
				Vector3 s = parent_.lossyScale;
				Vector3 v = Quaternion.Inverse(parent_.rotation) * (value - parent_.position);
				localPosition = new Vector3(s.x != 0 ? v.x / s.x : 0, s.y != 0 ? v.y / s.y : 0, s.z != 0 ? v.z / s.z : 0);
			}
		}

		public Vector3 right => rotation * Vector3.right;

		public void Translate(float x, float y, float z) => position += rotation * new Vector3(x, y, z);
		public void Translate(Vector3 v) => Translate(v.x, v.y, v.z);

		public void SetParent(Transform p) => SetParent(p, true);
		public void SetParent(Transform p, bool worldPositionStays)
		{
			Vector3 pos = position;
			Quaternion rot = rotation;
			Vector3 scale = lossyScale;
			parent_?.children.Remove(this);
			parent_ = p;
			p?.children.Add(this);
			if (p != null) _gameObject.scene = p._gameObject.Root().scene;
			if (worldPositionStays)
			{
				position = pos;
				rotation = rot;
				Vector3 ps = p == null ? Vector3.one : p.lossyScale;
				localScale = new Vector3(ps.x != 0 ? scale.x / ps.x : 0, ps.y != 0 ? scale.y / ps.y : 0, ps.z != 0 ? scale.z / ps.z : 0);
			}
		}
	}

	public sealed class RectTransform : Transform
	{
		public Vector2 sizeDelta;
	}
}
