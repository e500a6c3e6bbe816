/*
 * Checks the ragdoll driver. Fast hits on an obstacle play a hurt clip on the AudioSource of the
 * driver, the parts' parent. Limbs tear off past a speed or spin limit, with blood where the hinge
 * held. A press or touch hooks the dragger's spring to the body under the pointer until release.
 */
using UnityEngine;
using Xunit;

public class RagdollTests : Level {
	AudioSource Voice() {
		return s.driver.GetComponent<AudioSource>();
	}

	[Fact]
	public void AFastHitOnAnObstaclePlaysAHurtClip() {
		Engine.Frame();
		Engine.Contact(s.parts["arm1"], s.rock, new Vector2(11, 0));
		Assert.True(Voice().isPlaying);
		Assert.Contains(Voice().clip, s.parts["arm1"].GetComponent<HurtSound>().hurtSounds);
	}

	[Theory]
	[InlineData("rock", 10, false)]
	[InlineData("ground", 20, false)]
	[InlineData("rock", 20, true)]
	public void SlowHitsOtherTagsAndHitsWhileAClipPlaysAreSilent(string what, float speed, bool playing) {
		Engine.Frame();
		AudioClip before = new AudioClip { name = "before" };
		Voice().clip = before;
		if (playing) Voice().Play();
		Engine.Contact(s.parts["arm1"], GameObject.Find(what), new Vector2(speed, 0));
		Assert.Same(before, Voice().clip);
		Assert.Equal(playing, Voice().isPlaying);
	}

	[Theory]
	[InlineData(60, 0, true)]
	[InlineData(0, 2600, true)]
	[InlineData(54, 2400, false)]
	public void ALimbTearsOffPastEitherLimit(float speed, float spin, bool torn) {
		Engine.Frame();
		Rigidbody2D leg = s.parts["leg1"].GetComponent<Rigidbody2D>();
		leg.velocity = new Vector2(speed, 0);
		leg.angularVelocity = spin;
		Engine.Frame();
		Assert.Equal(!torn, s.parts["leg1"].GetComponent<HingeJoint2D>().enabled);
		GameObject blood = GameObject.Find("blood(Clone)");
		Assert.Equal(torn, (bool)blood);
		// leg1 sits at x 4 with its hinge anchor at (0, 0.5), so the blood lands at (4, 0.5).
		if (torn) Near(new Vector3(4, 0.5f, 0), blood.transform.position);
		Assert.Equal(torn, Voice().isPlaying);
		// A limb still past the limit on the next frame is torn already: no second blood.
		if (torn) Object.Destroy(blood);
		Engine.Frame();
		Assert.False(GameObject.Find("blood(Clone)"));
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void APressOnABodyHooksItToTheDragger(bool touchScreen) {
		s.drag.forTouchScreen = touchScreen;
		if (touchScreen) {
			Input.SetTouches(new Vector2(120, 30));
			Engine.Frame();
		} else {
			Press(120, 30);
		}
		SpringJoint2D spring = s.dragger.GetComponent<SpringJoint2D>();
		// Screen (120, 30) over the camera at the origin is world (1.2, 0.3), inside the 1x1 box
		// of the body at x 1 only.
		Vector3 point = new Vector3(1.2f, 0.3f, 0);
		Near(point, s.dragger.transform.position);
		Assert.Same(s.parts["body"].GetComponent<Rigidbody2D>(), spring.connectedBody);
		Near(point, s.dragger.transform.TransformPoint(spring.anchor));
		Near(point, s.parts["body"].transform.TransformPoint(spring.connectedAnchor));
	}

	[Fact]
	public void APressOnEmptySpaceHooksNothing() {
		Press(100, 300);
		Near(new Vector3(1, 3, 0), s.dragger.transform.position);
		Assert.Null(s.dragger.GetComponent<SpringJoint2D>().connectedBody);
	}

	[Fact]
	public void LaterHitsAreIgnoredUntilRelease() {
		SpringJoint2D spring = s.dragger.GetComponent<SpringJoint2D>();
		Press(100, 0);
		// The button is still held, so the dragger follows to (2, 0) but keeps the body although
		// arm1 is there. Only a press after release hooks arm1.
		Press(200, 0);
		Near(new Vector3(2, 0, 0), s.dragger.transform.position);
		Assert.Same(s.parts["body"].GetComponent<Rigidbody2D>(), spring.connectedBody);
		Input.SetMouseButton(false);
		Engine.Frame();
		Assert.Null(spring.connectedBody);
		Press(200, 0);
		Assert.Same(s.parts["arm1"].GetComponent<Rigidbody2D>(), spring.connectedBody);
	}
}
