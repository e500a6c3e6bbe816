using System.IO;
using UnityEngine;
using Xunit;

// The stand-in's scene, input and preferences are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts a new run of the game: preferences in a file of their own and none saved yet,
// no input, and the start's level loaded as level 1, after a menu.
public abstract class Level {
	protected Scene s;

	protected Level() {
		Load();
	}

	protected Scene Load() {
		Engine.Reset();
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "game-tests-PlayerPrefs.txt");
		File.Delete(PlayerPrefs.path);
		Application.levels.Add("menu");
		Application.LoadLevel("stage");
		return s = new Scene();
	}

	protected static void Press(float x, float y) {
		Input.mousePosition = new Vector3(x, y, 0);
		Input.SetMouseButton(true);
		Engine.Frame();
	}

	protected static void Near(Vector3 expected, Vector3 actual) {
		Assert.Equal(expected.x, actual.x, 4);
		Assert.Equal(expected.y, actual.y, 4);
	}
}
