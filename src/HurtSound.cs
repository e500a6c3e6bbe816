/*
 * Plays a random hurt clip through the parent's audio source, adding one if missing, on fast
 * obstacle hits or when other scripts such as BreakJoint call it.
 */
using UnityEngine;

public class HurtSound : MonoBehaviour {
	public AudioClip[] hurtSounds;
	AudioSource audioSource;
	public float hitVelocityForHurtSound = 100f;

	// Use this for initialization
	void Start () {
		if (!transform.parent.gameObject.GetComponent<AudioSource>()) {
			audioSource = transform.parent.gameObject.AddComponent<AudioSource>();
		} else {
			audioSource = transform.parent.gameObject.GetComponent<AudioSource>();
		}
	}
	
	void OnCollisionEnter2D(Collision2D col) {
		if (col.gameObject.tag == "Obstacle") {
			// Squared relative speed is compared, so 100 means 10 units per second.
			if (col.relativeVelocity.sqrMagnitude > hitVelocityForHurtSound) {
				PlaySound();
			}
		} 
	}
	public void PlaySound() {
		if (!audioSource.isPlaying) {
			audioSource.clip = hurtSounds[Random.Range(0, hurtSounds.Length)];
			audioSource.Play();
		}
	}
}
