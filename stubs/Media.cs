// Stand-in for the camera, sound and sprite part of the Unity engine's scripting API (Unity 4's
// shape), written from the calls in src/: a plain stand-in with no rendering and no sound card.
// Rules:
// - Camera.main is the camera on the object tagged "MainCamera".
// - One plain orthographic mapping: the screen point (x, y) in pixels is the world point
//   (x / 100, y / 100) away from the camera's position, at z = 0; ScreenPointToRay starts there at
//   the camera's z and runs along z.
// - AudioSource.Play() plays its clip: isPlaying turns true and a line names the clip. There is no
//   clock, so a clip plays until Stop (for the start) ends it, or its object is deactivated.
// - PlayClipAtPoint plays the clip on a new object "One shot audio" at the point, which stays in the
//   scene, for there is no clock to end the clip.
// - Sprites, textures and clips are blank placeholders that hold a name.
using System;

namespace UnityEngine {
	public class Camera : Behaviour {
		public static Camera main {
			get {
				GameObject g = GameObject.scene.Find(o => o.tag == "MainCamera");
				return g ? g.GetComponent<Camera>() : null;
			}
		}

		public Vector3 ScreenToWorldPoint(Vector3 position) {
			Vector3 c = transform.position;
			return new Vector3(c.x + position.x / 100, c.y + position.y / 100, 0);
		}

		public Ray ScreenPointToRay(Vector3 position) {
			Vector3 p = ScreenToWorldPoint(position);
			return new Ray(new Vector3(p.x, p.y, transform.position.z), new Vector3(0, 0, 1));
		}
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool isPlaying { get; private set; }

		public void Play() {
			isPlaying = true;
			Console.WriteLine("Playing " + (clip ? clip.name : "no clip"));
		}

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) {
			GameObject g = new GameObject("One shot audio");
			g.transform.position = position;
			AudioSource source = g.AddComponent<AudioSource>();
			source.clip = clip;
			source.Play();
		}

		// For the start: the clip ends.
		public void Stop() {
			isPlaying = false;
		}
	}

	public class Sprite : Object {
	}

	public class Texture2D : Object {
	}

	public class SpriteRenderer : Component {
		public Sprite sprite;
	}
}
