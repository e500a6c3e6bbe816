/*
 * Keeps this GameObject alive when a new scene is loaded.
 */
using UnityEngine;

public class Music : MonoBehaviour
{
	void Awake()
	{
		GameObject.DontDestroyOnLoad(this.transform.gameObject);
	}
	
	void Start ()
	{
	
	}
	
	void Update () {
	
	}
}
