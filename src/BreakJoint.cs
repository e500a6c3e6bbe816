/*
 * Breaks this body's hinge when it moves or spins too fast, leaving a one-second effect at the
 * hinge point and a hurt sound if one is attached.
 */
using UnityEngine;

public class BreakJoint : MonoBehaviour {
	public GameObject blood;
	HingeJoint2D joint;
	
	Rigidbody2D rb;
	
	public float velocityForBrake = 3000f;
	public float angularVelocityForBrake = 2500f;
	// Use this for initialization
	void Start () {
		joint = GetComponent<HingeJoint2D>();
		rb = GetComponent<Rigidbody2D>();
	}
	
	// Update is called once per frame
	void Update () {
		// Squared speed is compared, so the default 3000 trips near 54.8 units per second.
		if (joint.enabled && (rb.velocity.sqrMagnitude > velocityForBrake || Mathf.Abs(rb.angularVelocity) > angularVelocityForBrake)) {
			joint.enabled = false;
			
			GameObject g = Instantiate(blood, transform.TransformPoint(GetComponent<HingeJoint2D>().anchor), Quaternion.identity) as GameObject;
			Destroy(g, 1f);
			if (GetComponent<HurtSound>()) GetComponent<HurtSound>().PlaySound();
		}
	}
}
