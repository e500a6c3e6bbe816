// Stand-in for the 2D and 3D physics part of the Unity engine's scripting API (Unity 4's shape),
// written from the calls in src/: a plain stand-in with no physics simulation.
// Rules:
// - Bodies, colliders and joints are fields that hold values; velocities, angular velocities and
//   contacts are set by the start or a test, as the engine's physics would (see Engine.Contact).
// - Physics2D.Raycast(point, Vector2.zero) hits the first enabled collider of an active object
//   whose 1x1 box (Unity's default box size) centred on its position holds the point; a miss tests
//   false. Physics.Raycast(ray, out hit) does the same for 3D colliders along the ray, which runs
//   along z from the camera here, so the ray's x and y are the point.
using System;

namespace UnityEngine {
	public class Rigidbody2D : Component {
		public Vector2 velocity;
		public float angularVelocity;
	}

	public class Collider2D : Behaviour {
	}

	public class Collider : Behaviour {
	}

	public class Joint2D : Behaviour {
		public Vector2 anchor;
	}

	public class HingeJoint2D : Joint2D {
	}

	public class SpringJoint2D : Joint2D {
		public Vector2 connectedAnchor;
		public Rigidbody2D connectedBody;
	}

	public class Collision2D {
		public GameObject gameObject;
		public Vector2 relativeVelocity;
		public Transform transform { get { return gameObject.transform; } }
	}

	public struct RaycastHit2D {
		public Collider2D collider;
		public Vector2 point;
		public Transform transform { get { return collider.transform; } }

		public static implicit operator bool(RaycastHit2D hit) {
			return hit.collider;
		}
	}

	public struct RaycastHit {
		public Transform transform;
	}

	public struct Ray {
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction) {
			this.origin = origin;
			this.direction = direction;
		}
	}

	public static class Physics2D {
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) {
			RaycastHit2D hit = new RaycastHit2D();
			hit.collider = Under<Collider2D>(origin);
			hit.point = origin;
			return hit;
		}

		internal static T Under<T>(Vector2 point) where T : Behaviour {
			foreach (GameObject g in GameObject.scene) {
				T c = Enabled<T>(g);
				Vector3 at = g.transform.position;
				if (c != null && Math.Abs(point.x - at.x) <= 0.5f && Math.Abs(point.y - at.y) <= 0.5f) return c;
			}
			return null;
		}

		// The component of an active object, when it is there and enabled.
		internal static T Enabled<T>(GameObject g) where T : Behaviour {
			T c = g.GetComponent<T>();
			return g.activeSelf && c != null && c.enabled ? c : null;
		}
	}

	public static class Physics {
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) {
			Collider c = Physics2D.Under<Collider>(ray.origin);
			hitInfo = new RaycastHit();
			if (c != null) hitInfo.transform = c.transform;
			return c != null;
		}
	}
}
