/*
 * Drives scene frames with set axes, touches and clicks, then checks the main camera's position,
 * the driver's sprites, which trail effect is active, and which objects survive a level load.
 * Clicks on the remove button and the restart button and a three-finger touch are told apart by
 * the loaded level name or index and by whether saves still exists.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneTests : Level {
	[Fact]
	public void TheAxesPanTheMainCameraByAThird() {
		Input.SetAxis("Horizontal", 1);
		Input.SetAxis("Vertical", -0.6f);
		Engine.Frame();
		Vector3 at = s.mainCamera.transform.position;
		// Each axis moves the camera by a third of its value: 1 gives 1/3 and -0.6 gives -0.2,
		// while z stays at -10.
		Near(new Vector3(1 / 3f, -0.2f, 0), at);
		Assert.Equal(-10, at.z);
	}

	[Theory]
	[InlineData(1, "")]
	[InlineData(2, "g")]
	public void TheDriverWearsTheSkinOfTheSavedGender(int gender, string set) {
		s.saves.player_gender = gender;
		s.saves.player_skin = 3;
		Engine.Frame();
		string[] sprites = { "head3", "body3", "arm1_3", "arm2_3", "leg1_3", "leg2_3", "leg3_3" };
		Assert.Equal(sprites.Select(n => set + n), Scene.partNames.Select(p => s.parts[p].GetComponent<SpriteRenderer>().sprite.name));
	}

	static string[] ActiveEffects() {
		return Enumerable.Range(1, 20).Select(n => "effect" + n).Where(n => GameObject.Find(n).activeSelf).ToArray();
	}

	[Fact]
	public void OnlyTheChosenTrailShows() {
		for (int n = 1; n <= 20; n++) {
			Load().saves.current_tail = n;
			Engine.Frame();
			// Each trail number from 1 to 20 must leave only its own effect object active.
			Assert.Equal(new[] { "effect" + n }, ActiveEffects());
		}
	}

	[Fact]
	public void ATrailNumberPastTwentyHidesThemAll() {
		s.saves.current_tail = 21;
		Engine.Frame();
		Assert.Empty(ActiveEffects());
	}

	[Fact]
	public void TheMusicOutlastsALevelLoad() {
		Application.LoadLevel("get_coins");
		Assert.True((bool)GameObject.Find("music"));
		// A destroyed Unity object converts to false, so this shows saves and car are gone while
		// music remains.
		Assert.False((bool)s.saves);
		Assert.False((bool)s.car);
	}

	[Fact]
	public void AClickOnRemoveButtonOpensTheCoinShop() {
		Engine.Frame();
		Press(300, 500);
		Assert.Equal("get_coins", Application.loadedLevelName);
	}

	[Fact]
	public void AClickBesideRemoveButtonLoadsNothing() {
		Engine.Frame();
		// A press at (300,300) misses the button, so the stage stays loaded and saves still
		// exists.
		Press(300, 300);
		Assert.Equal("stage", Application.loadedLevelName);
		Assert.True((bool)s.saves);
	}

	[Fact]
	public void AClickOnRestartReloadsTheLevel() {
		Engine.Frame();
		Press(0, 500);
		// Restart loads level index 1 again, and the old saves object is destroyed.
		Assert.Equal(1, Application.loadedLevel);
		Assert.False((bool)s.saves);
	}

	[Theory]
	[InlineData(3, true)]
	[InlineData(2, false)]
	public void ThreeFingersReloadTheLevel(int fingers, bool reload) {
		Engine.Frame();
		Input.SetTouches(new Vector2[fingers]);
		Engine.Frame();
		Assert.Equal(1, Application.loadedLevel);
		// The level index is 1 in both cases, so only the fate of saves tells whether a reload
		// happened.
		Assert.Equal(!reload, (bool)s.saves);
	}
}
