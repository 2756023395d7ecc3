// Stand-in for the Unity engine, not Unity itself: a plain physics step. Bodies fall and take
// forces; colliders are boxes the size of their Transform's localScale; nothing turns.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public enum ForceMode { Force, Impulse }

	public class Collider : Component { }

	public class Collision {
		public GameObject gameObject { get; internal set; }
	}

	public class Rigidbody : Component {
		public float mass = 1;
		public float drag;
		public Vector3 velocity;
		internal Vector3 force;
		public Vector3 position { get { return transform.position; } set { transform.position = value; } }
		// A force acts over the next step; an impulse changes the velocity at once.
		public void AddForce (Vector3 f, ForceMode mode) {
			if (mode == ForceMode.Impulse) velocity += f / mass; else force += f;
		}
	}

	static class Physics {
		const float gravity = 9.81f, friction = 0.6f;
		internal static HashSet<Tuple<GameObject, GameObject>> touching = new HashSet<Tuple<GameObject, GameObject>> ();

		internal static void Step (float dt) {
			GameObject[] live = Engine.objects.FindAll (go => go.activeInHierarchy).ToArray ();
			foreach (Rigidbody b in live.Select (go => go.GetComponent<Rigidbody> ()).Where (b => b != null)) {
				b.velocity = (b.velocity + (b.force / b.mass + Vector3.down * gravity) * dt) * Math.Max (0, 1 - b.drag * dt);
				b.force = Vector3.zero;
				b.position += b.velocity * dt;
			}
			GameObject[] boxes = live.Where (go => go.GetComponent<Collider> () != null).ToArray ();
			Rigidbody[] bodies = boxes.Select (go => go.GetComponent<Rigidbody> ()).ToArray ();
			HashSet<Tuple<GameObject, GameObject>> now = new HashSet<Tuple<GameObject, GameObject>> ();
			// A few passes, so that a stack of bodies rests on the ground instead of sinking into it.
			for (int pass = 0; pass < 4; pass++) {
				for (int i = 0; i < boxes.Length; i++) {
					for (int j = i + 1; j < boxes.Length; j++) {
						if (Resolve (boxes[i], bodies[i], boxes[j], bodies[j], pass == 0 ? dt : 0)) now.Add (Tuple.Create (boxes[i], boxes[j]));
					}
				}
			}
			foreach (Tuple<GameObject, GameObject> pair in now) {
				string message = touching.Contains (pair) ? "OnCollisionStay" : "OnCollisionEnter";
				Send (pair.Item1, pair.Item2, message);
				Send (pair.Item2, pair.Item1, message);
			}
			touching = now;
		}

		// Pushes overlapping boxes apart along the axis where they overlap least; a body stops on
		// that axis against a fixed box, and two bodies go on together there with their joint momentum.
		static bool Resolve (GameObject a, Rigidbody ra, GameObject b, Rigidbody rb, float dt) {
			if (ra == null && rb == null) return false;
			Vector3 pa = a.transform.position, pb = b.transform.position, depth = new Vector3 ();
			for (int k = 0; k < 3; k++) {
				depth[k] = (a.transform.localScale[k] + b.transform.localScale[k]) / 2 - Math.Abs (pa[k] - pb[k]);
				if (depth[k] <= 0) return false;
			}
			int axis = depth.x < depth.y && depth.x < depth.z ? 0 : depth.y < depth.z ? 1 : 2;
			float side = pa[axis] >= pb[axis] ? 1 : -1;
			float share = ra == null ? 0 : rb == null ? 1 : 0.5f;
			pa[axis] += side * depth[axis] * share;
			pb[axis] -= side * depth[axis] * (1 - share);
			float va = ra == null ? 0 : ra.velocity[axis], vb = rb == null ? 0 : rb.velocity[axis];
			if ((va - vb) * side < 0) {
				float v = ra == null || rb == null ? 0 : (ra.mass * va + rb.mass * vb) / (ra.mass + rb.mass);
				if (ra != null) ra.velocity[axis] = v;
				if (rb != null) rb.velocity[axis] = v;
			}
			if (ra != null) ra.position = pa;
			if (rb != null) rb.position = pb;
			if (axis == 1 && (ra == null || rb == null)) {
				Rub (ra, dt);
				Rub (rb, dt);
			}
			return true;
		}

		// Resting on a fixed box slows sliding as friction does.
		static void Rub (Rigidbody b, float dt) {
			if (b == null) return;
			float speed = (float)Math.Sqrt (b.velocity.x * b.velocity.x + b.velocity.z * b.velocity.z);
			float keep = speed == 0 ? 0 : Math.Max (0, speed - friction * gravity * dt) / speed;
			b.velocity.x *= keep;
			b.velocity.z *= keep;
		}

		static void Send (GameObject to, GameObject other, string message) {
			foreach (MonoBehaviour m in to.components.OfType<MonoBehaviour> ().ToArray ()) {
				if (Engine.Runs (m)) Engine.Call (m, message, new Collision { gameObject = other });
			}
		}
	}
}
