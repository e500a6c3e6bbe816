using UnityEngine;

public class Drag : MonoBehaviour {
	public GameObject dragger;
	public bool forTouchScreen;
	SpringJoint2D springJoint;
	bool dragging;
	
	// Use this for initialization
	void Start () {
		springJoint = dragger.GetComponent<SpringJoint2D>();
	}
	
	// Update is called once per frame
	void Update () {
		// Touch mode follows the first finger; mouse mode follows the left button.
		if (forTouchScreen ? Input.touchCount > 0 : Input.GetMouseButton(0)) {
			Vector3 pos;
			if (forTouchScreen) {
				pos = camera.ScreenToWorldPoint(Input.GetTouch(0).position);
			} else {
				pos = camera.ScreenToWorldPoint(Input.mousePosition);
			}
			// Move the joint to the mouse.
			springJoint.transform.position = pos;
			// On touch or click, figure out what's under the touch/click and attach it to the
			// spring joint.
			RaycastHit2D hit = Physics2D.Raycast(pos, Vector2.zero);
			// Once a body is grabbed, later hits are ignored until release.
			if (hit.collider && !dragging) {
				// Both anchors are local to their own bodies, so the grabbed point stays where it
				// was hit.
				springJoint.anchor = springJoint.transform.InverseTransformPoint(hit.point);
				springJoint.connectedAnchor = hit.transform.InverseTransformPoint(hit.point);
				springJoint.connectedBody = hit.collider.rigidbody2D;
				dragging = true;
			}
		} else {
			// Unattach joint.
			if (springJoint) {
				// Only the connection is cleared, so the joint is ready for the next press.
				springJoint.connectedBody = null;
			}
			dragging = false;
		}
	}
}
