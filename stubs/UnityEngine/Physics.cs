// Stand-in for Unity 4's 2D physics (Box2D in Unity): plain axis-aligned boxes on a grid, gravity,
// forces, push-out from solid boxes, friction on the ground, trigger enter/exit and OverlapCircle.
// Not Unity's code.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ForceMode2D { Force, Impulse }

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float gravityScale = 1f;
		public bool isKinematic;
		public float mass = 1f;

		public void AddForce(Vector2 force) { AddForce(force, ForceMode2D.Force); }
		public void AddForce(Vector2 force, ForceMode2D mode)
		{
			if (isKinematic) return;
			velocity += mode == ForceMode2D.Force ? force * (Time.fixedDeltaTime / mass) : force / mass;
		}
		internal override void OnAttached() { Physics2D.bodies.Add(this); }
		internal override void OnRemoved() { Physics2D.bodies.Remove(this); }
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
		[NonSerialized] internal List<long> cells = new List<long>();
		[NonSerialized] internal int order;

		internal virtual Vector2 HalfSize { get { return new Vector2(.5f, .5f); } }
		internal virtual Vector2 Centre { get { return transform.position; } }
		internal Vector2 Min { get { return Centre - HalfSize; } }
		internal Vector2 Max { get { return Centre + HalfSize; } }
		internal override void OnAttached() { order = gameObject.id; Physics2D.Moved(transform); }
		internal override void OnRemoved() { Physics2D.Remove(this); }
	}

	public class BoxCollider2D : Collider2D
	{
		Vector2 boxSize = new Vector2(1, 1), boxCenter;
		public Vector2 size { get { return boxSize; } set { boxSize = value; Physics2D.Moved(transform); } }
		// The box's offset from the transform, in local space (scaled, so a flip mirrors it).
		public Vector2 center { get { return boxCenter; } set { boxCenter = value; Physics2D.Moved(transform); } }
		internal override Vector2 Centre
		{
			get
			{
				Vector3 s = transform.localScale;
				// The transform's rotation is not applied, so the box stays axis-aligned; Unity's
				// BoxCollider2D turns with its object.
				return (Vector2)transform.position + new Vector2(boxCenter.x * s.x, boxCenter.y * s.y);
			}
		}
		internal override Vector2 HalfSize
		{
			get
			{
				Vector3 s = transform.localScale;
				return new Vector2(size.x * Math.Abs(s.x) / 2, size.y * Math.Abs(s.y) / 2);
			}
		}
	}

	public static class Physics2D
	{
		internal static readonly List<Rigidbody2D> bodies = new List<Rigidbody2D>();
		static readonly Dictionary<long, List<Collider2D>> grid = new Dictionary<long, List<Collider2D>>();
		static readonly HashSet<KeyValuePair<Collider2D, Collider2D>> touching = new HashSet<KeyValuePair<Collider2D, Collider2D>>();
		public static Vector2 gravity = new Vector2(0, -9.81f);
		const float friction = 0.4f;

		static long Key(int x, int y) { return ((long)x << 32) ^ (uint)y; }

		internal static void Reset() { bodies.Clear(); grid.Clear(); touching.Clear(); }

		internal static void Remove(Collider2D c)
		{
			foreach (long k in c.cells) grid[k].Remove(c);
			c.cells.Clear();
		}

		// Re-files the object's colliders in the grid cells their boxes cover.
		internal static void Moved(Transform t)
		{
			GameObject go = t.gameObject;
			if (go == null || go.destroyed || go.template) return;
			foreach (Component comp in go.components)
			{
				Collider2D c = comp as Collider2D;
				if (c == null || c.destroyed) continue;
				Remove(c);
				Vector2 min = c.Min, max = c.Max;
				for (int x = Mathf.FloorToInt(min.x); x <= Mathf.FloorToInt(max.x); x++)
					for (int y = Mathf.FloorToInt(min.y); y <= Mathf.FloorToInt(max.y); y++)
					{
						List<Collider2D> cell;
						long k = Key(x, y);
						if (!grid.TryGetValue(k, out cell)) grid[k] = cell = new List<Collider2D>();
						cell.Add(c);
						c.cells.Add(k);
					}
			}
		}

		// Live, enabled colliders whose boxes may meet the area, in creation order.
		static List<Collider2D> Near(Vector2 min, Vector2 max)
		{
			List<Collider2D> found = new List<Collider2D>();
			for (int x = Mathf.FloorToInt(min.x); x <= Mathf.FloorToInt(max.x); x++)
				for (int y = Mathf.FloorToInt(min.y); y <= Mathf.FloorToInt(max.y); y++)
				{
					List<Collider2D> cell;
					if (!grid.TryGetValue(Key(x, y), out cell)) continue;
					foreach (Collider2D c in cell)
						if (c.enabled && !c.destroyed && !c.gameObject.destroyed && !found.Contains(c)) found.Add(c);
				}
			found.Sort((a, b) => a.order.CompareTo(b.order));
			return found;
		}

		static bool Overlap(Collider2D a, Collider2D b)
		{
			Vector2 amin = a.Min, amax = a.Max, bmin = b.Min, bmax = b.Max;
			return amin.x < bmax.x && bmin.x < amax.x && amin.y < bmax.y && bmin.y < amax.y;
		}

		public static Collider2D OverlapCircle(Vector2 point, float radius, int layerMask)
		{
			Vector2 r = new Vector2(radius, radius);
			foreach (Collider2D c in Near(point - r, point + r))
			{
				if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
				Vector2 min = c.Min, max = c.Max;
				float dx = Math.Max(min.x - point.x, Math.Max(0, point.x - max.x));
				float dy = Math.Max(min.y - point.y, Math.Max(0, point.y - max.y));
				if (dx * dx + dy * dy <= radius * radius) return c;
			}
			return null;
		}

		// One fixed step: gravity and velocity, then push-out of solid boxes along the shallower axis.
		internal static void Simulate(float dt)
		{
			foreach (Rigidbody2D body in bodies.ToArray())
			{
				if (body.destroyed || body.gameObject.destroyed || body.gameObject.template) continue;
				if (!body.isKinematic) body.velocity += gravity * body.gravityScale * dt;
				if (body.velocity.x != 0 || body.velocity.y != 0)
					body.transform.position += (Vector3)(body.velocity * dt);
				if (body.isKinematic) continue;
				foreach (Component comp in body.gameObject.components.ToArray())
				{
					Collider2D own = comp as Collider2D;
					if (own == null || own.isTrigger || !own.enabled) continue;
					foreach (Collider2D other in Near(own.Min, own.Max))
					{
						if (other.isTrigger || other.gameObject == body.gameObject || !Overlap(own, other)) continue;
						// Solid contacts only push the body out and stop its velocity into the
						// box; no OnCollisionEnter2D or OnCollisionExit2D message is sent, as
						// Unity sends them.
						PushOut(body, own, other, dt);
					}
				}
			}
		}

		static void PushOut(Rigidbody2D body, Collider2D own, Collider2D other, float dt)
		{
			Vector2 amin = own.Min, amax = own.Max, bmin = other.Min, bmax = other.Max;
			float left = amax.x - bmin.x, right = bmax.x - amin.x, down = amax.y - bmin.y, up = bmax.y - amin.y;
			float dx = left < right ? -left : right, dy = down < up ? -down : up;
			Vector2 v = body.velocity;
			if (Math.Abs(dx) < Math.Abs(dy))
			{
				body.transform.position += new Vector3(dx, 0, 0);
				if (v.x * dx < 0) v.x = 0;
			}
			else
			{
				body.transform.position += new Vector3(0, dy, 0);
				if (v.y * dy < 0) v.y = 0;
				// Resting on the box: Box2D's default friction (0.4) slows a slide along it.
				if (dy > 0) v.x = Math.Sign(v.x) * Math.Max(0, Math.Abs(v.x) - friction * -gravity.y * body.gravityScale * dt);
			}
			body.velocity = v;
		}

		// Enter/exit messages for pairs where one has a body and one is a trigger.
		internal static void SendTriggers()
		{
			HashSet<KeyValuePair<Collider2D, Collider2D>> now = new HashSet<KeyValuePair<Collider2D, Collider2D>>();
			foreach (Rigidbody2D body in bodies.ToArray())
			{
				if (body.destroyed || body.gameObject.destroyed || body.gameObject.template) continue;
				foreach (Component comp in body.gameObject.components)
				{
					Collider2D own = comp as Collider2D;
					if (own == null || !own.enabled) continue;
					foreach (Collider2D other in Near(own.Min, own.Max))
					{
						if (other.gameObject == own.gameObject || !(own.isTrigger || other.isTrigger) || !Overlap(own, other)) continue;
						bool ownFirst = own.order < other.order || (own.order == other.order && own.GetHashCode() < other.GetHashCode());
						now.Add(ownFirst ? new KeyValuePair<Collider2D, Collider2D>(own, other) : new KeyValuePair<Collider2D, Collider2D>(other, own));
					}
				}
			}
			// Only enter and exit are sent; Unity also sends OnTriggerStay2D on each physics step
			// while a pair keeps overlapping.
			foreach (KeyValuePair<Collider2D, Collider2D> pair in now)
				if (!touching.Contains(pair)) Message(pair, "OnTriggerEnter2D");
			foreach (KeyValuePair<Collider2D, Collider2D> pair in touching)
				if (!now.Contains(pair)) Message(pair, "OnTriggerExit2D");
			touching.Clear();
			touching.UnionWith(now);
		}

		static void Message(KeyValuePair<Collider2D, Collider2D> pair, string message)
		{
			if (pair.Key && pair.Value) Engine.SendTo(pair.Key.gameObject, message, pair.Value);
			if (pair.Key && pair.Value) Engine.SendTo(pair.Value.gameObject, message, pair.Key);
		}
	}

	// 3D physics: the game adds no 3D colliders, so nothing is ever found.
	public static class Physics
	{
		public static bool CheckSphere(Vector3 position, float radius) { return false; }
		public static bool CheckSphere(Vector3 position, float radius, int layerMask) { return false; }
	}
}

namespace UnityEngine
{
	// A 3D collider: the game adds none (a BoxCollider2D is not one).
	public class Collider : Component { }
}
