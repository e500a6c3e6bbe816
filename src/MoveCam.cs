using UnityEngine;

public class MoveCam : MonoBehaviour {


	// Update is called once per frame
	void Update () {
		float x = Input.GetAxis("Horizontal");
		float y = Input.GetAxis("Vertical");

				if (Camera.main != null) {
						// Axis values lie in -1..1, so the camera moves at most a third of a unit
						// per frame.
						Camera.main.transform.Translate (new Vector3 (x / 3, y / 3, 0));
				}



	}
}
