/*
 * Shows one of seven coin visuals chosen at random and, when a Player-tagged body hits it before
 * game over, adds the matching value to the shared score, plays a sound and flags Update to
 * destroy the visuals and hide the coin.
 */
using UnityEngine;

public class Coin : MonoBehaviour {
	public GameObject effect1;
	public GameObject effect2;
	public bool launched;
	public Save_score saves;
	public GameObject coin5;
	public GameObject coin10;
	public GameObject coin20;
	public GameObject coin50;
	public GameObject coin100;
	public GameObject coin200;
	public GameObject coin500;

	public AudioClip coin_s;
	public int rand;
	void Start () {
		coin5.SetActive(false);
		coin10.SetActive(false);
		coin20.SetActive(false);
		coin50.SetActive(false);
		coin100.SetActive(false);
		coin200.SetActive(false);
		coin500.SetActive(false);
		
		// Random.Range with ints excludes the upper bound, so rand is 1 to 7, one per coin child.
		rand = Random.Range(1,8);
		Debug.Log(rand);
		
		if(rand==1)	
			coin5.SetActive(true);
		if(rand==2)	
			coin10.SetActive(true);
		if(rand==3)	
			coin20.SetActive(true);
		if(rand==4)	
			coin50.SetActive(true);
		if(rand==5)	
			coin100.SetActive(true);
		if(rand==6)	
			coin200.SetActive(true);
		if(rand==7)	
			coin500.SetActive(true);

		}

		
		
	// Update is called once per frame
	void Update () {
		// Clearing the flag first makes this teardown run once; the null checks skip visuals
		// already destroyed.
		if (launched) {
			launched = false;
			if (coin5 != null){
				Destroy(coin5);}
			
			if (coin10 != null){
					Destroy (coin10);
			}
			
			if (coin20 != null){
					Destroy (coin20);
			}
			
			if (coin50 != null){
					Destroy (coin50);
			}
			if (coin100 != null){
					Destroy (coin100);
			}
			
			if (coin200 != null){
					Destroy (coin200);
			}
			
			if (coin500 != null){
					Destroy (coin500);
			}
			gameObject.SetActive(false);
				}
	}
	void OnCollisionEnter2D(Collision2D other){
	if(other.transform.tag=="Player"&&!saves.game_over){
		transform.rotation = Quaternion.identity;
		// Disabling the collider keeps further hits from paying again before the coin hides.
		collider2D.enabled = false;
		launched = true;
		AudioSource.PlayClipAtPoint(coin_s, transform.position);
			
		// rand keeps the Start choice, so rand 4 shows the 50 coin and pays 50.
		if(rand==1)	
				saves.money += 5;
			
			if(rand==2)	
				saves.money += 10;
			
			if(rand==3)	
				saves.money += 20;
			
			if(rand==4)	
				saves.money += 50;
			
			if(rand==5)	
				saves.money += 100;
			
			if(rand==6)	
				saves.money += 200;
			
			if(rand==7)	
				saves.money += 500;
		
	}
}
}
