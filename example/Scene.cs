// The start's level, built in code as Unity would load it from a scene file: every script of src/
// on its objects, with their fields wired as the inspector would, and blank placeholder sprites and
// clips named after their fields. The tests build the same level.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class Scene {
	public static readonly string[] partNames = { "head", "body", "arm1", "arm2", "leg1", "leg2", "leg3" };
	public static readonly int[] coinValues = { 5, 10, 20, 50, 100, 200, 500 };
	public readonly Dictionary<string, GameObject> parts = new Dictionary<string, GameObject>();
	public readonly GameObject car, ground, rock, driver, dragger, mainCamera, music;
	public readonly Save_score saves;
	public readonly Coin coin;
	public readonly Gasonlino gas;
	public readonly Drag drag;

	public Scene() {
		saves = Inspect(Make("saves", 0, -5).AddComponent<Save_score>());
		car = Make("car", -3, 0, "Player");
		car.AddComponent<Collider2D>();
		ground = Make("ground", 0, -3, "Ground");
		ground.AddComponent<Collider2D>();
		rock = Make("rock", 0, -4, "Obstacle");
		rock.AddComponent<Collider2D>();

		// The ragdoll driver: seven parts in a row under one parent, every part but the body on a
		// hinge that can tear.
		driver = Make("driver", 0, 0);
		Charector_chose chooser = Inspect(driver.AddComponent<Charector_chose>());
		chooser.saves = saves;
		GameObject blood = Make("blood", 0, 10);
		for (int i = 0; i < partNames.Length; i++) {
			GameObject part = Make(partNames[i], i, 0);
			part.transform.parent = driver.transform;
			part.AddComponent<SpriteRenderer>();
			part.AddComponent<Rigidbody2D>();
			part.AddComponent<Collider2D>();
			Inspect(part.AddComponent<HurtSound>());
			if (i != 1) {
				part.AddComponent<HingeJoint2D>().anchor = new Vector2(0, 0.5f);
				part.AddComponent<BreakJoint>().blood = blood;
			}
			typeof(Charector_chose).GetField(partNames[i]).SetValue(chooser, part.transform);
			parts[partNames[i]] = part;
		}
		parts["head"].AddComponent<Head>().saves = saves;

		GameObject coinObject = Make("coin", 20, 0);
		coinObject.AddComponent<Collider2D>();
		coin = Inspect(coinObject.AddComponent<Coin>());
		coin.saves = saves;
		foreach (int value in coinValues) typeof(Coin).GetField("coin" + value).SetValue(coin, Make("coin" + value, 20, 0));

		GameObject can = Make("gas", 22, 0);
		can.AddComponent<Collider2D>();
		gas = Inspect(can.AddComponent<Gasonlino>());
		gas.saves = saves;

		Effects effects = Make("effects", 0, 2).AddComponent<Effects>();
		effects.saves = saves;
		for (int n = 1; n <= 20; n++) typeof(Effects).GetField("effect" + n).SetValue(effects, Make("effect" + n, 0, 2));

		dragger = Make("dragger", 0, -8);
		dragger.AddComponent<SpringJoint2D>();
		mainCamera = Make("Main Camera", 0, 0, "MainCamera");
		mainCamera.transform.position = new Vector3(0, 0, -10);
		mainCamera.AddComponent<Camera>();
		drag = mainCamera.AddComponent<Drag>();
		drag.dragger = dragger;
		mainCamera.AddComponent<MoveCam>();

		// The coin-shop button is seen through its own camera, 50 units away on both axes.
		Make("UICamera", 50, 50).AddComponent<Camera>();
		GameObject removeButton = Make("remove_btn", 53, 55);
		removeButton.AddComponent<Collider>();
		removeButton.AddComponent<Remove_ads>();
		GameObject restart = Make("restart", 0, 5);
		restart.AddComponent<Collider2D>();
		restart.AddComponent<Restart>();

		music = Make("music", 0, 0);
		music.AddComponent<AudioSource>();
		music.AddComponent<Music>();
	}

	static GameObject Make(string name, float x, float y, string tag = "Untagged") {
		GameObject g = new GameObject(name);
		g.tag = tag;
		g.transform.position = new Vector3(x, y, 0);
		return g;
	}

	// What the inspector holds: placeholders named after their fields, nine entries in each
	// cosmetic list and four upgrade slots a car.
	public static T Inspect<T>(T script) {
		foreach (FieldInfo f in typeof(T).GetFields()) {
			if (f.FieldType == typeof(Sprite)) f.SetValue(script, new Sprite { name = f.Name });
			if (f.FieldType == typeof(AudioClip)) f.SetValue(script, new AudioClip { name = f.Name });
			if (f.FieldType == typeof(AudioClip[])) f.SetValue(script, new[] { new AudioClip { name = f.Name + "[0]" }, new AudioClip { name = f.Name + "[1]" } });
			if (f.FieldType == typeof(List<bool>)) f.SetValue(script, new List<bool>(new bool[9]));
			if (f.FieldType == typeof(List<int>)) f.SetValue(script, new List<int>(new int[4]));
		}
		return script;
	}
}
