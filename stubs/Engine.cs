// Added for the start and the tests: the part of a frame and of a contact that the Unity engine
// does itself, on the stand-in of this folder. Not Unity's API.
// Rules:
// - Lifecycle as Unity calls it, by name and on active objects (Awake is called by AddComponent):
//   in each Frame, OnMouseDown first, on the object whose 2D collider is under the pointer (through
//   Camera.main) when the left button goes down; then Start, once, on each enabled script before
//   its first Update; then Update on each enabled script still in the scene and active.
// - Contact: OnCollisionEnter2D on both bodies, each told of the other, when both are active and
//   have an enabled 2D collider; both are given the same relative velocity.
// - Reset: an empty scene, no input, no level loaded and the preferences of a new run.
using System.Collections.Generic;

namespace UnityEngine {
	public static class Engine {
		public static void Frame() {
			Input.NextFrame();
			if (Input.GetMouseButtonDown(0) && Camera.main) {
				RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				if (hit) hit.collider.gameObject.SendMessage("OnMouseDown");
			}
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject g in GameObject.scene) {
				foreach (Component c in g.components) {
					MonoBehaviour m = c as MonoBehaviour;
					if (g.activeSelf && m != null && m.enabled) scripts.Add(m);
				}
			}
			foreach (MonoBehaviour m in scripts) {
				if (m && !m.started) {
					m.started = true;
					m.Call("Start", null);
				}
			}
			foreach (MonoBehaviour m in scripts) {
				if (m && m.gameObject.activeSelf) m.Call("Update", null);
			}
		}

		public static void Contact(GameObject a, GameObject b, Vector2 relativeVelocity) {
			if (Physics2D.Enabled<Collider2D>(a) == null || Physics2D.Enabled<Collider2D>(b) == null) return;
			a.SendMessage("OnCollisionEnter2D", Hit(b, relativeVelocity));
			b.SendMessage("OnCollisionEnter2D", Hit(a, relativeVelocity));
		}

		static Collision2D Hit(GameObject other, Vector2 relativeVelocity) {
			Collision2D hit = new Collision2D();
			hit.gameObject = other;
			hit.relativeVelocity = relativeVelocity;
			return hit;
		}

		public static void Reset() {
			GameObject.scene.Clear();
			Application.levels.Clear();
			Application.loadedLevel = 0;
			Input.Clear();
			PlayerPrefs.Forget();
		}
	}
}
