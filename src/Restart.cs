using UnityEngine;

public class Restart : MonoBehaviour {

	void OnMouseDown() {
	  	// this object was clicked - do something
		Application.LoadLevel(Application.loadedLevel);
	}
	
	// Update is called once per frame
	void Update () {
	
		// Three or more fingers reload the level on every frame they stay down.
		if(Input.touchCount > 2){
			Application.LoadLevel(Application.loadedLevel);
		}
	}
}
