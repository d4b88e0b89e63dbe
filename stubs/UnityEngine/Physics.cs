// Engine stand-in (not Unity): top-down camera rays, box colliders, triggers and bodies pushed by
// explosions. No gravity and no collisions between bodies.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum ForceMode { Force, Impulse }

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;

		// The box is the object's position with its localScale in x and z.
		internal bool Holds(Vector3 point)
		{
			Vector3 p = transform.position, s = transform.localScale;
			return Math.Abs(point.x - p.x) <= Math.Abs(s.x) / 2 && Math.Abs(point.z - p.z) <= Math.Abs(s.z) / 2;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1f;
		public float sleepVelocity;
		public float sleepAngularVelocity;

		public void Sleep() { velocity = Vector3.zero; }

		// Pushes away from the blast, more when nearer, none outside the radius; the upward
		// modifier lowers the apparent centre so the push also lifts.
		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier, ForceMode mode)
		{
			Vector3 p = transform.position;
			float distance = Vector3.Distance(p, explosionPosition);
			if (distance > explosionRadius)
				return;
			Vector3 direction = (p - (explosionPosition - Vector3.up * upwardsModifier)).normalized;
			float push = explosionForce * (1 - distance / explosionRadius);
			if (mode == ForceMode.Force)
				push *= Time.fixedDeltaTime;
			velocity += direction * (push / mass);
		}
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;

		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	public static class Physics
	{
		internal static readonly HashSet<(Collider, Collider)> inside = new HashSet<(Collider, Collider)>();

		static IEnumerable<Collider> Colliders()
		{
			return Engine.objects.Where(o => o.active && !o.destroyed).Select(o => o.collider).Where(c => c && c.enabled);
		}

		// Hits the highest enabled collider whose box holds the ray's point.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			Collider best = Colliders().Where(c => c.Holds(ray.origin)).OrderByDescending(c => c.transform.position.y).FirstOrDefault();
			hitInfo = new RaycastHit { collider = best, point = best ? new Vector3(ray.origin.x, best.transform.position.y, ray.origin.z) : Vector3.zero };
			return best;
		}

		public static Collider[] OverlapSphere(Vector3 position, float radius)
		{
			return Colliders().Where(c => Vector3.Distance(c.transform.position, position) <= radius).ToArray();
		}

		// Moves each body by its velocity, then calls OnTriggerEnter on both sides when a body
		// comes into a trigger's box.
		internal static void Simulate(float deltaTime)
		{
			foreach (GameObject o in Engine.objects.ToList())
				if (o.active && o.rigidbody)
					o.transform.position += o.rigidbody.velocity * deltaTime;
			List<Collider> all = Colliders().ToList();
			foreach (Collider body in all.Where(c => c.rigidbody))
				foreach (Collider trigger in all.Where(c => c.isTrigger && c.gameObject != body.gameObject))
				{
					if (!body || !trigger)
						continue;
					if (!trigger.Holds(body.transform.position))
					{
						inside.Remove((body, trigger));
						continue;
					}
					if (!inside.Add((body, trigger)))
						continue;
					foreach (MonoBehaviour b in body.gameObject.components.OfType<MonoBehaviour>().ToList())
						if (b.started)
							Engine.Call(b, "OnTriggerEnter", trigger);
					foreach (MonoBehaviour b in trigger.gameObject.components.OfType<MonoBehaviour>().ToList())
						if (b.started)
							Engine.Call(b, "OnTriggerEnter", body);
				}
		}
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 7f;

		public static Camera main
		{
			get
			{
				GameObject o = GameObject.FindWithTag("MainCamera");
				return o ? o.GetComponent<Camera>() : null;
			}
		}

		// The camera looks straight down y: a screen pixel maps to world x and z.
		public Ray ScreenPointToRay(Vector3 position)
		{
			float unit = orthographicSize * 2 / Screen.height;
			Vector3 p = transform.position;
			return new Ray(new Vector3(p.x + (position.x - Screen.width / 2f) * unit, p.y, p.z + (position.y - Screen.height / 2f) * unit), Vector3.down);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			float unit = orthographicSize * 2 / Screen.height;
			Vector3 p = transform.position;
			return new Vector3((position.x - p.x) / unit + Screen.width / 2f, (position.z - p.z) / unit + Screen.height / 2f, 0);
		}
	}
}
