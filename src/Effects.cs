/*
 * Shows the effect object chosen by the saved current_tail value when the scene starts. Start
 * first hides all twenty effect objects, then activates the one whose index equals that value. Any
 * value outside 1 to 20 leaves every effect hidden. The saves reference and all twenty effect
 * fields must be assigned before Start runs.
 */
using UnityEngine;

public class Effects : MonoBehaviour
{
	/// <summary>
	/// Read from saves.current_tail only once, in Start, so later changes to current_tail do not
	/// switch the visible effect.
	/// </summary>
	public int effect_number;
	public Save_score saves;
	public GameObject effect1,effect2,effect3,effect4,effect5;
	public GameObject effect6,effect7,effect8,effect9,effect10;
	public GameObject effect11,effect12,effect13,effect14,effect15;
	public GameObject effect16,effect17,effect18,effect19,effect20;
	// Use this for initialization
	void Start ()
	{
		effect_number = saves.current_tail;
		// Deactivating everything first ensures that at most one effect is active once the checks
		// below finish.
		effect1.SetActive(false);
		effect2.SetActive(false);
		effect3.SetActive(false);
		effect4.SetActive(false);
		effect5.SetActive(false);
		effect6.SetActive(false);
		effect7.SetActive(false);
		effect8.SetActive(false);
		effect9.SetActive(false);
		effect10.SetActive(false);
		effect11.SetActive(false);
		effect12.SetActive(false);
		effect13.SetActive(false);
		effect14.SetActive(false);
		effect15.SetActive(false);
		effect16.SetActive(false);
		effect17.SetActive(false);
		effect18.SetActive(false);
		effect19.SetActive(false);
		effect20.SetActive(false);
		// Each value matches only one check. For example, current_tail 7 activates only effect7,
		// while 0 or 21 activates none.
		if(effect_number == 1)
		{effect1.SetActive(true);}
		if(effect_number == 2)
		{effect2.SetActive(true);}
		if(effect_number == 3)
		{effect3.SetActive(true);}
		if(effect_number == 4)
		{effect4.SetActive(true);}
		if(effect_number == 5)
		{effect5.SetActive(true);}
		if(effect_number == 6)
		{effect6.SetActive(true);}
		if(effect_number == 7)
		{effect7.SetActive(true);}
		if(effect_number == 8)
		{effect8.SetActive(true);}
		if(effect_number == 9)
		{effect9.SetActive(true);}
		if(effect_number == 10)
		{effect10.SetActive(true);}
		if(effect_number == 11)
		{effect11.SetActive(true);}
		if(effect_number == 12)
		{effect12.SetActive(true);}
		if(effect_number == 13)
		{effect13.SetActive(true);}
		if(effect_number == 14)
		{effect14.SetActive(true);}
		if(effect_number == 15)
		{effect15.SetActive(true);}
		if(effect_number == 16)
		{effect16.SetActive(true);}
		if(effect_number == 17)
		{effect17.SetActive(true);}
		if(effect_number == 18)
		{effect18.SetActive(true);}
		if(effect_number == 19)
		{effect19.SetActive(true);}
		if(effect_number == 20)
		{effect20.SetActive(true);}
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
