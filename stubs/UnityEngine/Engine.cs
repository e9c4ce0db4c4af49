// Stand-in for the Unity engine (no engine here): the frame loop, messages, coroutines, Instantiate's copy, deferred
// Destroy and scene loading. `Engine` is this stand-in's own entry for the host: Unity has no such class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
	public static class Engine
	{
		public const string DontDestroyScene = "DontDestroyOnLoad";
		public const string PrefabScene = "(prefabs)";
		/// <summary>The scene that new objects belong to: the active scene, or the one being built.</summary>
		public static string CurrentScene = "";
		/// <summary>Builds the named scene's objects; the host registers it.</summary>
		public static Action<string> SceneBuilder;
		public static readonly List<string> LoadedScenes = new List<string>();
		/// <summary>How many scene loads have been carried out.</summary>
		public static int SceneLoads { get; private set; }
		public static Action<string> Log = m => Console.Error.WriteLine(m);

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();
		static readonly List<Action> sceneOps = new List<Action>();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>Forgets every object, coroutine and scene (a fresh start, as a new run of the program).</summary>
		public static void Reset()
		{
			// Prefabs are assets: they outlive a run.
			foreach (GameObject g in objects.Where(g => !IsPrefab(g)))
			{
				g.destroyed = true;
				foreach (Component c in g.components) c.destroyed = true;
			}
			objects.RemoveAll(g => g.destroyed);
			coroutines.Clear();
			pendingDestroy.Clear();
			sceneOps.Clear();
			LoadedScenes.Clear();
			CurrentScene = "";
			Time.Reset();
			Input.Reset();
			Physics2D.Reset();
			PlayerPrefs.Reload();
		}

		internal static bool IsPrefab(GameObject g) => g.Root().scene == PrefabScene;
		/// <summary>The scene an object belongs to (its root's).</summary>
		public static string SceneOf(GameObject g) => g.Root().scene;

		internal static void Check(Object o)
		{
			if (o.destroyed) throw new MissingReferenceException("The object of type '" + o.GetType().Name + "' has been destroyed but you are still trying to access it.");
		}

		public static IEnumerable<GameObject> Live => objects.Where(g => !g.destroyed && g.activeInHierarchy && !IsPrefab(g));

		/// <summary>Newest first, as the game's "latest to appear" target mode takes the first one found.</summary>
		internal static IEnumerable<Object> FindAll(Type type)
		{
			foreach (GameObject g in Live.Reverse().ToList())
			{
				if (type == typeof(GameObject)) { yield return g; continue; }
				foreach (Component c in g.components.ToList())
					if (!c.destroyed && type.IsInstanceOfType(c)) yield return c;
			}
		}

		// ---- messages ----
		internal static MethodInfo FindMessage(Type t, string name)
		{
			if (messages.TryGetValue((t, name), out MethodInfo m)) return m;
			for (Type b = t; b != null && m == null; b = b.BaseType)
				m = b.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name);
			return messages[(t, name)] = m;
		}

		/// <summary>Calls a message (Start, Update, OnTriggerEnter2D, …) by name, as Unity does; an exception is logged and the frame goes on.</summary>
		public static void SendMessage(Component c, string name, params object[] args)
		{
			MethodInfo m = FindMessage(c.GetType(), name);
			if (m == null) return;
			try
			{
				object r = m.Invoke(c, m.GetParameters().Length == 0 ? null : args);
				if (r is IEnumerator e && c is MonoBehaviour mb) StartCoroutine(mb, e);
			}
			catch (TargetInvocationException e) { LogException(e.InnerException); }
		}

		internal static void LogException(Exception e) => Log(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);

		internal static void Awake(Component c)
		{
			if (c is MonoBehaviour mb && !mb.awoken && !IsPrefab(c._gameObject))
			{
				mb.awoken = true;
				SendMessage(mb, "Awake");
			}
		}

		// ---- frame ----
		/// <summary>Runs one frame of dt seconds (real time; scripts see it scaled by Time.timeScale).</summary>
		public static void Step(float dt)
		{
			Time.Advance(dt);
			Input.BeginFrame();
			List<MonoBehaviour> list = Behaviours();
			foreach (MonoBehaviour b in list)
				if (!b.destroyed && !b.started && b.isActiveAndEnabled)
				{
					b.started = true;
					SendMessage(b, "Start");
				}
			// Only Start and Update are sent each frame; FixedUpdate and LateUpdate, which Unity
			// also calls, are never sent by this loop.
			foreach (MonoBehaviour b in list)
				if (!b.destroyed && b.started && b.isActiveAndEnabled) SendMessage(b, "Update");
			RunCoroutines();
			// Physics steps once per frame here, after Update and coroutines, using that frame's
			// scaled time; Unity steps it in fixed intervals before Update.
			Physics2D.Simulate(Time.deltaTime);
			RunDestroys();
			RunSceneOps();
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject g in Live.ToList())
				foreach (Component c in g.components)
					if (c is MonoBehaviour mb && !mb.destroyed) list.Add(mb);
			return list;
		}

		// ---- coroutines ----
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine { routine = routine, owner = owner, frame = Time.frameCount };
			c.stack.Push(routine);
			Advance(c);
			if (!c.done) coroutines.Add(c);
			return c;
		}

		static void Advance(Coroutine c)
		{
			c.waiting = null;
			while (true)
			{
				IEnumerator top = c.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { LogException(e); c.done = true; return; }
				if (!more)
				{
					c.stack.Pop();
					if (c.stack.Count == 0) { c.done = true; return; }
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator inner) { c.stack.Push(inner); continue; }
				if (y is WaitForSeconds w) c.waitUntil = Time.time + w.seconds;
				c.waiting = y;
				return;
			}
		}

		static void RunCoroutines()
		{
			foreach (Coroutine c in coroutines.ToList())
			{
				if (c.done) continue;
				if (c.owner.destroyed || !c.owner._gameObject.activeInHierarchy) { c.done = true; continue; }
				if (c.frame == Time.frameCount) continue;
				if (c.waiting is WaitForSeconds && Time.time < c.waitUntil) continue;
				if (c.waiting is Coroutine other && !other.done) continue;
				if (c.waiting is WWW www && !www.isDone) continue;
				Advance(c);
			}
			coroutines.RemoveAll(c => c.done);
		}

		// ---- destroy ----
		internal static void Destroy(Object obj, float t)
		{
			if (ReferenceEquals(obj, null)) return;
			pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		static void RunDestroys()
		{
			List<KeyValuePair<Object, float>> due = pendingDestroy.Where(p => p.Value <= Time.time).ToList();
			pendingDestroy.RemoveAll(p => p.Value <= Time.time);
			foreach (KeyValuePair<Object, float> p in due) DestroyNow(p.Key);
		}

		public static void DestroyNow(Object obj)
		{
			if (obj.destroyed) return;
			if (obj is GameObject g)
			{
				foreach (Transform ch in g._transform.children.ToList()) DestroyNow(ch._gameObject);
				Physics2D.Leave(g);
				foreach (Component c in g.components.ToList()) DestroyComponent(c);
				g.destroyed = true;
				g._transform.parent_?.children.Remove(g._transform);
				objects.Remove(g);
			}
			else if (obj is Transform tr) DestroyNow(tr._gameObject);
			else if (obj is Component c) { DestroyComponent(c); c._gameObject.components.Remove(c); }
			else obj.destroyed = true;
		}

		static void DestroyComponent(Component c)
		{
			if (c is MonoBehaviour mb && mb.awoken) SendMessage(mb, "OnDestroy");
			c.destroyed = true;
		}

		// ---- scenes ----
		internal static void QueueScene(Action op) => sceneOps.Add(op);

		/// <summary>Carries out the scene loads and unloads asked for (Unity does so at the end of the frame).</summary>
		public static void RunSceneOps()
		{
			while (sceneOps.Count > 0)
			{
				Action op = sceneOps[0];
				sceneOps.RemoveAt(0);
				op();
			}
		}

		internal static void LoadSingle(string name)
		{
			for (int i = 0; i < 10; i++)
			{
				List<GameObject> old = objects.Where(g => !g.destroyed && g._transform.parent_ == null && g.scene != DontDestroyScene && g.scene != PrefabScene).ToList();
				if (old.Count == 0) break;
				foreach (GameObject g in old) DestroyNow(g);
			}
			coroutines.RemoveAll(c => c.owner.destroyed);
			LoadedScenes.Clear();
			LoadedScenes.Add(name);
			CurrentScene = name;
			SceneLoads++;
			SceneBuilder?.Invoke(name);
		}

		internal static void LoadAdditive(string name)
		{
			string active = CurrentScene;
			LoadedScenes.Add(name);
			CurrentScene = name;
			SceneLoads++;
			try { SceneBuilder?.Invoke(name); }
			finally { CurrentScene = active; }
		}

		internal static bool Unload(string name)
		{
			if (!LoadedScenes.Remove(name)) return false;
			foreach (GameObject g in objects.Where(g => !g.destroyed && g._transform.parent_ == null && g.scene == name).ToList()) DestroyNow(g);
			return true;
		}

		// ---- Instantiate ----
		internal static Object Clone(Object original)
		{
			GameObject src = original as GameObject ?? ((Component)original)._gameObject;
			Check(src);
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
			string scene = CurrentScene == PrefabScene ? LoadedScenes.FirstOrDefault() ?? "" : CurrentScene;
			GameObject root = CloneTree(src, null, map, pairs);
			root.name = src.name + "(Clone)";
			foreach (GameObject g in map.Values.OfType<GameObject>()) g.scene = scene;
			foreach (KeyValuePair<Component, Component> p in pairs) CopyFields(p.Key, p.Value, map);
			foreach (KeyValuePair<Component, Component> p in pairs)
				if (p.Value._gameObject.activeInHierarchy) Awake(p.Value);
			return map[original];
		}

		static GameObject CloneTree(GameObject g, Transform parent, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			GameObject n = new GameObject(g.name, g._transform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
			n.layer = g.layer;
			n.tag = g.tag;
			n._active = g._active;
			map[g] = n;
			Transform t = n._transform, s = g._transform;
			map[s] = t;
			t.localPosition = s.localPosition;
			t.localRotation = s.localRotation;
			t.localScale = s.localScale;
			if (s is RectTransform rs) ((RectTransform)t).sizeDelta = rs.sizeDelta;
			if (parent != null) { t.parent_ = parent; parent.children.Add(t); }
			foreach (Component c in g.components)
			{
				if (c is Transform || c.destroyed) continue;
				Component nc = (Component)Activator.CreateInstance(c.GetType(), true);
				n.Attach(nc);
				map[c] = nc;
				pairs.Add(new KeyValuePair<Component, Component>(c, nc));
			}
			foreach (Transform ch in s.children) CloneTree(ch._gameObject, t, map, pairs);
			return n;
		}

		static readonly Assembly engineAssembly = typeof(Object).Assembly;

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
			{
				bool engine = t.Assembly == engineAssembly;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (t == typeof(MonoBehaviour) || f.IsNotSerialized) continue;
					if (!engine && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
					object v = f.GetValue(from);
					if (Copy(ref v, f.FieldType, map, engine)) f.SetValue(to, v);
				}
			}
		}

		static bool Copy(ref object v, Type type, Dictionary<Object, Object> map, bool engine)
		{
			if (v == null) return true;
			if (v is Object o) { if (map.TryGetValue(o, out Object m)) v = m; return true; }
			if (type.IsValueType || v is string) return true;
			if (v is UnityEventBase ev) { v = ev.CloneWith(map); return true; }
			if (v is Array a)
			{
				Array n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++)
				{
					object e = a.GetValue(i);
					Copy(ref e, a.GetType().GetElementType(), map, engine);
					n.SetValue(e, i);
				}
				v = n;
				return true;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList n = (IList)Activator.CreateInstance(type);
				foreach (object e in (IList)v)
				{
					object x = e;
					Copy(ref x, type.GetGenericArguments()[0], map, engine);
					n.Add(x);
				}
				v = n;
				return true;
			}
			return engine || type.IsSerializable && !(v is IDictionary) && !(v is Delegate);
		}
	}

	public static class Time
	{
		public static float deltaTime { get; private set; }
		public static float time { get; private set; }
		public static float timeScale = 1f;
		public static int frameCount { get; private set; }
		internal static void Reset() { deltaTime = 0; time = 0; timeScale = 1f; frameCount = 0; }
		internal static void Advance(float dt)
		{
			frameCount++;
			deltaTime = dt * timeScale;
			time += deltaTime;
		}
	}
}
