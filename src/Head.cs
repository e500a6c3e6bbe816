/*
 * Sets saves.head_crash to true when this collider first hits an object tagged Ground.
 */
using UnityEngine;

public class Head : MonoBehaviour
{
	public Save_score saves;
	void Start ()
	{
	
	}
	
	void Update () {
	
	}

	void OnCollisionEnter2D(Collision2D other)
	{
		if (other.transform.tag == "Ground" && saves.head_crash == false)
		{
			saves.head_crash = true;
		}
	}
}
