using UnityEngine;

public class Gasonlino : MonoBehaviour
{
	public GameObject effect1,effect2;
	public bool launched;
	public AudioClip gas_s;
	public Save_score saves;

	void Start ()
	{
	
	}
	
	
	void Update ()
	{
		if(launched)
		{
			// Hiding waits one frame after the pickup; the sound plays on an object of its own.
			launched = false;
			this.gameObject.SetActive(false);
		}
	}
	
	void OnCollisionEnter2D(Collision2D other)
	{
		// No refill after the game is over.
		if(other.transform.tag == "Player" && saves.game_over == false)
		{		
			transform.rotation = Quaternion.identity;
			// Turning the collider off stops a second contact from refilling again before the can
			// is hidden.
			transform.collider2D.enabled = false;
			AudioSource.PlayClipAtPoint(gas_s, transform.position);
			launched = true;
			// Refills to 100, whatever fuel is left.
			saves.fuel_count = 100;
		}
	}
}
