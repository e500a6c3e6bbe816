/*
 * Checks the coin and the fuel can against the player's car: a pick pays its value or refills the
 * fuel, and a second touch does nothing. The pickup hides on the next frame while its sound plays
 * on. Game over, or a touch by another body, leaves money, fuel and the pickup as they were. The
 * last theory checks which tag crashes the head.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PickupTests : Level {
	static readonly Vector2 touch = new Vector2(4, 0);

	// The pickup sound plays on an object of its own, so hiding the pickup does not cut it.
	static void AssertSoundStillPlays(string clip) {
		AudioSource sound = GameObject.Find("One shot audio").GetComponent<AudioSource>();
		Assert.True(sound.isPlaying);
		Assert.Equal(clip, sound.clip.name);
	}

	[Fact]
	public void EachPickShowsItsValueAndThePlayersTouchPaysItOnce() {
		HashSet<int> picks = new HashSet<int>();
		// The pick is random, so the level is loaded again, up to 300 times, until all seven
		// values have been seen. rand counts from 1, so rand 3 shows coin20.
		for (int run = 0; picks.Count < 7 && run < 300; run++) {
			Load();
			Engine.Frame();
			int value = Scene.coinValues[s.coin.rand - 1];
			Assert.Equal(new[] { "coin" + value }, Scene.coinValues.Select(v => "coin" + v).Where(n => GameObject.Find(n).activeSelf));
			s.saves.money = 7;
			// Two touches in a row must pay once, as 7 + 20 = 27 for a 20 coin.
			Engine.Contact(s.car, s.coin.gameObject, touch);
			Engine.Contact(s.car, s.coin.gameObject, touch);
			Assert.Equal(7 + value, s.saves.money);
			Engine.Frame();
			Assert.False(s.coin.gameObject.activeSelf);
			AssertSoundStillPlays("coin_s");
			picks.Add(s.coin.rand);
		}
		Assert.Equal(7, picks.Count);
	}

	[Fact]
	public void ThePlayersTouchRefillsTheFuelOnce() {
		Engine.Frame();
		// A refill sets 100 from 35, and the second touch leaves a later 50 untouched.
		s.saves.fuel_count = 35;
		Engine.Contact(s.car, s.gas.gameObject, touch);
		Assert.Equal(100, s.saves.fuel_count);
		s.saves.fuel_count = 50;
		Engine.Contact(s.car, s.gas.gameObject, touch);
		Assert.Equal(50, s.saves.fuel_count);
		Engine.Frame();
		Assert.False(s.gas.gameObject.activeSelf);
		AssertSoundStillPlays("gas_s");
	}

	[Theory]
	[InlineData("coin", true, "car")]
	[InlineData("coin", false, "rock")]
	[InlineData("gas", true, "car")]
	[InlineData("gas", false, "rock")]
	public void NoPickupAfterGameOverOrByAnotherBody(string pickup, bool gameOver, string by) {
		Engine.Frame();
		s.saves.game_over = gameOver;
		s.saves.fuel_count = 35;
		s.saves.money = 7;
		GameObject item = GameObject.Find(pickup);
		Engine.Contact(GameObject.Find(by), item, touch);
		Engine.Frame();
		Assert.Equal(7, s.saves.money);
		Assert.Equal(35, s.saves.fuel_count);
		// No One shot audio object means no pickup sound was started.
		Assert.Null(GameObject.Find("One shot audio"));
		Assert.True(item.activeSelf);
	}

	[Theory]
	[InlineData("ground", true)]
	[InlineData("rock", false)]
	public void OnlyTheGroundCrashesTheHead(string what, bool crash) {
		Engine.Contact(s.parts["head"], GameObject.Find(what), touch);
		Assert.Equal(crash, s.saves.head_crash);
	}
}
