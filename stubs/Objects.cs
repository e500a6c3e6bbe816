// Stand-in for the object model of the Unity engine's scripting API (Unity 4's shape), written from
// the calls in src/: a plain stand-in, not the engine. It holds the members that src/ calls, plus
// what the start needs to play the engine's part (marked "for the start").
// Rules:
// - The scene: every GameObject is in it until destroyed; GameObject.Find looks it up by name.
// - Instantiate copies an object at a position, named "<name>(Clone)"; Destroy takes it out of the
//   scene, and a delayed Destroy leaves the object where it is, for there is no clock.
// - An Object tests false when null or destroyed; a component is destroyed with its object.
// - Deactivating an object stops the clip its AudioSource plays.
// - Awake is called, by name, when a component is added to an active object; Unity calls private
//   methods, so this is reflection, as SendMessage is.
// - The shortcut properties (camera, audio, collider2D, rigidbody2D) are GetComponent of their type.
// - Transform points use position alone (no rotation or scale).
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		internal bool destroyed;
		public virtual string name { get; set; }
		internal virtual bool alive { get { return !destroyed; } }

		public static implicit operator bool(Object o) {
			return o != null && o.alive;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			copy.SetActive(source.activeSelf);
			foreach (Component c in source.components) {
				if (!(c is Transform)) copy.components.Add(c.CopyTo(copy));
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		public static void Destroy(Object obj) {
			obj.destroyed = true;
			GameObject.scene.Remove(obj as GameObject);
		}

		public static void Destroy(Object obj, float t) {
		}

		public static void DontDestroyOnLoad(Object target) {
			((GameObject)target).kept = true;
		}
	}

	public sealed class GameObject : Object {
		internal static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		internal bool kept;
		bool active = true;
		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public bool activeSelf { get { return active; } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		public void SetActive(bool value) {
			active = value;
			AudioSource source = GetComponent<AudioSource>();
			if (!value && source) source.Stop();
		}

		public static GameObject Find(string name) {
			return scene.Find(g => g.name == name);
		}

		public T AddComponent<T>() where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			if (active && c is MonoBehaviour) (c as MonoBehaviour).Call("Awake", null);
			return c;
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component c in components) {
				if (c is T) return (T)c;
			}
			return null;
		}

		public void SendMessage(string methodName, object value = null) {
			foreach (Component c in components.ToArray()) {
				MonoBehaviour m = c as MonoBehaviour;
				if (m) m.Call(methodName, value);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		internal override bool alive { get { return !destroyed && gameObject; } }

		public Camera camera { get { return GetComponent<Camera>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Collider2D collider2D { get { return GetComponent<Collider2D>(); } }
		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}

		internal Component CopyTo(GameObject g) {
			Component c = (Component)MemberwiseClone();
			c.gameObject = g;
			MonoBehaviour m = c as MonoBehaviour;
			if (m != null) m.started = false;
			return c;
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		internal void Call(string method, object value) {
			MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) {
				object[] args = m.GetParameters().Length == 0 ? null : new object[] { value };
				m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;
		public Transform parent;

		public void Translate(Vector3 translation) {
			position = position + translation;
		}

		public Vector3 TransformPoint(Vector3 point) {
			return position + point;
		}

		public Vector3 InverseTransformPoint(Vector3 point) {
			return point - position;
		}
	}
}
