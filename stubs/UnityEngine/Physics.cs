// Stand-in for the Unity engine (no engine here): 2D bodies, trigger colliders, layers and the collision matrix.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float mass = 1f;
		/// <summary>Linear drag: the velocity fades by 1/(1 + drag·dt) each step.</summary>
		public float drag;

		/// <summary>A one-step force: the velocity changes by F/m over one physics step.</summary>
		public void AddForce(Vector2 force) => velocity = velocity + force * (Physics2D.fixedStep / mass);
	}

	public class Collider2D : Behaviour
	{
		public Vector2 offset;
		internal virtual void InitSize() { }
		public Rigidbody2D attachedRigidbody
		{
			get
			{
				for (Transform t = _gameObject._transform; t != null; t = t.parent_)
				{
					Rigidbody2D r = t._gameObject.GetComponent<Rigidbody2D>();
					if (r != null) return r;
				}
				return null;
			}
		}

		internal Vector2 Center => _gameObject._transform.position + _gameObject._transform.rotation * Vector3.Scale(_gameObject._transform.lossyScale, offset);
	}

	public sealed class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);
		internal override void InitSize()
		{
			SpriteRenderer r = _gameObject.GetComponent<SpriteRenderer>();
			if (r != null && r.sprite != null) size = r.sprite.size;
		}

		internal Vector2[] Corners()
		{
			Transform t = _gameObject._transform;
			Vector3 s = t.lossyScale;
			float hx = Math.Abs(size.x * s.x) / 2, hy = Math.Abs(size.y * s.y) / 2;
			Quaternion q = t.rotation;
			Vector2 c = Center;
			return new[] { new Vector2(-hx, -hy), new Vector2(hx, -hy), new Vector2(hx, hy), new Vector2(-hx, hy) }
				.Select(p => c + (Vector2)(q * new Vector3(p.x, p.y, 0))).ToArray();
		}
	}

	public sealed class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;
		internal float WorldRadius
		{
			get
			{
				Vector3 s = _gameObject._transform.lossyScale;
				return radius * Math.Max(Math.Abs(s.x), Math.Abs(s.y));
			}
		}
	}

	public struct LayerMask
	{
		/// <summary>The project's layer names, set by the host from its project settings.</summary>
		public static readonly string[] layerNames = new string[32];
		public static string LayerToName(int layer) => layer >= 0 && layer < 32 ? layerNames[layer] ?? "" : "";
	}

	public static class Physics2D
	{
		internal const float fixedStep = 0.02f;
		static readonly bool[,] ignore = new bool[32, 32];
		static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true)
		{
			Physics2D.ignore[layer1, layer2] = ignore;
			Physics2D.ignore[layer2, layer1] = ignore;
		}

		internal static void Reset() => touching.Clear();

		/// <summary>
		/// Every overlap counts as a trigger here: no collider has isTrigger, nothing is pushed
		/// apart, no OnCollision or OnTriggerStay2D messages are sent, and no gravity is applied.
		/// Unity resolves contacts between non-trigger colliders, sends those messages and pulls
		/// dynamic bodies down by default.
		/// </summary>
		internal static void Simulate(float dt)
		{
			foreach (Rigidbody2D r in Engine.FindAll(typeof(Rigidbody2D)).Cast<Rigidbody2D>().ToList())
				if (r.velocity.x != 0 || r.velocity.y != 0)
				{
					r._gameObject._transform.position += (Vector3)(r.velocity * dt);
					if (r.drag > 0) r.velocity = r.velocity * (1f / (1f + r.drag * dt));
				}

			List<Collider2D> cols = Engine.FindAll(typeof(Collider2D)).Cast<Collider2D>().Where(c => c.enabled).ToList();
			Dictionary<Collider2D, Rigidbody2D> bodies = cols.ToDictionary(c => c, c => c.attachedRigidbody);
			HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < cols.Count; i++)
				for (int j = i + 1; j < cols.Count; j++)
				{
					Collider2D a = cols[i], b = cols[j];
					if (ignore[a._gameObject.layer, b._gameObject.layer]) continue;
					if (bodies[a] == null && bodies[b] == null) continue;
					if (bodies[a] != null && bodies[a] == bodies[b]) continue;
					if (Overlap(a, b)) now.Add((a, b));
				}
			foreach ((Collider2D a, Collider2D b) in now)
				if (!touching.Contains((a, b))) Send(a, b, "OnTriggerEnter2D");
			foreach ((Collider2D a, Collider2D b) in touching.ToList())
				if (!now.Contains((a, b))) Send(a, b, "OnTriggerExit2D");
			touching.Clear();
			touching.UnionWith(now);
		}

		/// <summary>An object being destroyed ends its touches at once, while it can still be read: the one left gets
		/// OnTriggerExit2D (Unity's callbacks on disable).</summary>
		internal static void Leave(GameObject g)
		{
			foreach ((Collider2D a, Collider2D b) in touching.Where(p => p.Item1._gameObject == g || p.Item2._gameObject == g).ToList())
			{
				touching.Remove((a, b));
				if (a._gameObject == g) Notify(b, a, "OnTriggerExit2D");
				else Notify(a, b, "OnTriggerExit2D");
			}
		}

		static void Send(Collider2D a, Collider2D b, string message)
		{
			if (!a.destroyed && !b.destroyed && !a._gameObject.destroyed && !b._gameObject.destroyed)
			{
				Notify(a, b, message);
				Notify(b, a, message);
			}
			// A collider that is gone tells only the one left, as Unity's callbacks on disable do.
			else if (!a.destroyed) Notify(a, b, message);
			else if (!b.destroyed) Notify(b, a, message);
		}

		static void Notify(Collider2D self, Collider2D other, string message)
		{
			if (self._gameObject.destroyed) return;
			foreach (Component c in self._gameObject.components.ToList())
				if (c is MonoBehaviour mb && !mb.destroyed && mb.enabled) Engine.SendMessage(mb, message, other);
		}

		static bool Overlap(Collider2D a, Collider2D b)
		{
			if (a is CircleCollider2D ca && b is CircleCollider2D cb)
				return Vector2.Distance(ca.Center, cb.Center) <= ca.WorldRadius + cb.WorldRadius;
			if (a is CircleCollider2D c1 && b is BoxCollider2D b1) return CircleBox(c1, b1);
			if (b is CircleCollider2D c2 && a is BoxCollider2D b2) return CircleBox(c2, b2);
			if (a is BoxCollider2D x && b is BoxCollider2D y) return BoxBox(x.Corners(), y.Corners());
			return false;
		}

		static bool CircleBox(CircleCollider2D c, BoxCollider2D b)
		{
			Transform t = b._gameObject._transform;
			Vector3 s = t.lossyScale;
			float hx = Math.Abs(b.size.x * s.x) / 2, hy = Math.Abs(b.size.y * s.y) / 2;
			Vector3 local = Quaternion.Inverse(t.rotation) * (Vector3)(c.Center - b.Center);
			float dx = Math.Max(Math.Abs(local.x) - hx, 0), dy = Math.Max(Math.Abs(local.y) - hy, 0);
			return dx * dx + dy * dy <= c.WorldRadius * c.WorldRadius;
		}

		static bool BoxBox(Vector2[] p, Vector2[] q)
		{
			foreach (Vector2[] poly in new[] { p, q })
				for (int i = 0; i < 2; i++)
				{
					Vector2 e = poly[i + 1] - poly[i];
					Vector2 axis = new Vector2(-e.y, e.x);
					float pmin = float.MaxValue, pmax = float.MinValue, qmin = float.MaxValue, qmax = float.MinValue;
					foreach (Vector2 v in p) { float d = v.x * axis.x + v.y * axis.y; pmin = Math.Min(pmin, d); pmax = Math.Max(pmax, d); }
					foreach (Vector2 v in q) { float d = v.x * axis.x + v.y * axis.y; qmin = Math.Min(qmin, d); qmax = Math.Max(qmax, d); }
					if (pmax < qmin || qmax < pmin) return false;
				}
			return true;
		}
	}
}
