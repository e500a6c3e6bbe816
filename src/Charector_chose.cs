/*
 * Dresses a seven-part character once, when the object starts, by choosing one sprite per body
 * part from the skin number and gender stored in a Save_score object. Start picks one of two
 * sprite sets by gender. For each part it builds a field name from a part prefix plus the skin
 * value, reads that field through reflection and puts the sprite on the SpriteRenderer of the
 * matching Transform. Nothing is reapplied later, so changes to the saved values after Start do
 * not show until the object starts again.
 */
using UnityEngine;

public class Charector_chose : MonoBehaviour
{
	/// <summary>
	/// Must be assigned before Start runs; only player_gender and player_skin are read from it.
	/// </summary>
	public Save_score saves;

	/// <summary>
	/// Sprites for gender 1 are found by name at runtime, so renaming any of these fields breaks
	/// the lookup in Start without a compile error.
	/// </summary>
	public Sprite head1;
	public Sprite head2;
	public Sprite head3;
	public Sprite head4;
	public Sprite head5;
	public Sprite head6;
	public Sprite head7;
	public Sprite head8;
	public Sprite head9;
	public Sprite head10;

	/// <summary>
	/// The g-prefixed sets mirror the plain ones and are used whenever player_gender is anything
	/// other than 1.
	/// </summary>
	public Sprite ghead1;
	public Sprite ghead2;
	public Sprite ghead3;
	public Sprite ghead4;
	public Sprite ghead5;
	public Sprite ghead6;
	public Sprite ghead7;
	public Sprite ghead8;
	public Sprite ghead9;
	public Sprite ghead10;

	public Sprite body1;
	public Sprite body2;
	public Sprite body3;
	public Sprite body4;
	public Sprite body5;
	public Sprite body6;
	public Sprite body7;
	public Sprite body8;
	public Sprite body9;
	public Sprite body10;

	public Sprite gbody1;
	public Sprite gbody2;
	public Sprite gbody3;
	public Sprite gbody4;
	public Sprite gbody5;
	public Sprite gbody6;
	public Sprite gbody7;
	public Sprite gbody8;
	public Sprite gbody9;
	public Sprite gbody10;

	/// <summary>
	/// The underscore separates the part number from the skin number, so part arm1 with skin 10
	/// becomes arm1_10 rather than arm110.
	/// </summary>
	public Sprite arm1_1;
	public Sprite arm1_2;
	public Sprite arm1_3;
	public Sprite arm1_4;
	public Sprite arm1_5;
	public Sprite arm1_6;
	public Sprite arm1_7;
	public Sprite arm1_8;
	public Sprite arm1_9;
	public Sprite arm1_10;

	public Sprite garm1_1;
	public Sprite garm1_2;
	public Sprite garm1_3;
	public Sprite garm1_4;
	public Sprite garm1_5;
	public Sprite garm1_6;
	public Sprite garm1_7;
	public Sprite garm1_8;
	public Sprite garm1_9;
	public Sprite garm1_10;

	public Sprite arm2_1;
	public Sprite arm2_2;
	public Sprite arm2_3;
	public Sprite arm2_4;
	public Sprite arm2_5;
	public Sprite arm2_6;
	public Sprite arm2_7;
	public Sprite arm2_8;
	public Sprite arm2_9;
	public Sprite arm2_10;

	public Sprite garm2_1;
	public Sprite garm2_2;
	public Sprite garm2_3;
	public Sprite garm2_4;
	public Sprite garm2_5;
	public Sprite garm2_6;
	public Sprite garm2_7;
	public Sprite garm2_8;
	public Sprite garm2_9;
	public Sprite garm2_10;

	public Sprite leg1_1;
	public Sprite leg1_2;
	public Sprite leg1_3;
	public Sprite leg1_4;
	public Sprite leg1_5;
	public Sprite leg1_6;
	public Sprite leg1_7;
	public Sprite leg1_8;
	public Sprite leg1_9;
	public Sprite leg1_10;

	public Sprite gleg1_1;
	public Sprite gleg1_2;
	public Sprite gleg1_3;
	public Sprite gleg1_4;
	public Sprite gleg1_5;
	public Sprite gleg1_6;
	public Sprite gleg1_7;
	public Sprite gleg1_8;
	public Sprite gleg1_9;
	public Sprite gleg1_10;

	public Sprite leg2_1;
	public Sprite leg2_2;
	public Sprite leg2_3;
	public Sprite leg2_4;
	public Sprite leg2_5;
	public Sprite leg2_6;
	public Sprite leg2_7;
	public Sprite leg2_8;
	public Sprite leg2_9;
	public Sprite leg2_10;

	public Sprite gleg2_1;
	public Sprite gleg2_2;
	public Sprite gleg2_3;
	public Sprite gleg2_4;
	public Sprite gleg2_5;
	public Sprite gleg2_6;
	public Sprite gleg2_7;
	public Sprite gleg2_8;
	public Sprite gleg2_9;
	public Sprite gleg2_10;

	public Sprite leg3_1;
	public Sprite leg3_2;
	public Sprite leg3_3;
	public Sprite leg3_4;
	public Sprite leg3_5;
	public Sprite leg3_6;
	public Sprite leg3_7;
	public Sprite leg3_8;
	public Sprite leg3_9;
	public Sprite leg3_10;

	public Sprite gleg3_1;
	public Sprite gleg3_2;
	public Sprite gleg3_3;
	public Sprite gleg3_4;
	public Sprite gleg3_5;
	public Sprite gleg3_6;
	public Sprite gleg3_7;
	public Sprite gleg3_8;
	public Sprite gleg3_9;
	public Sprite gleg3_10;

	/// <summary>
	/// Each of these Transforms needs a SpriteRenderer component, or the sprite assignment in Start
	/// fails on a null renderer.
	/// </summary>
	public Transform head;
	public Transform body;
	public Transform arm1;
	public Transform arm2;
	public Transform leg1;
	public Transform leg2;
	public Transform leg3;

	/// <summary>
	/// Reused for each part in turn within Start; no value carries over between parts.
	/// </summary>
	private SpriteRenderer myRenderer;
	
	void Start ()
	{
		// Only the exact value 1 selects the plain set; any other value, including 0, selects the
		// g set.
		if (saves.player_gender == 1) 
		{
			myRenderer = head.GetComponent <SpriteRenderer> ();
			// The field name is the prefix plus the skin value, so skin 3 reads head3. GetField
			// returns null when no public field has that name, for example with skin 0 or 11, and
			// the GetValue call then throws, leaving this and all later parts unchanged.
			myRenderer.sprite = (Sprite)GetType().GetField("head"+saves.player_skin).GetValue(this);
			
			myRenderer = body.GetComponent <SpriteRenderer> ();
			myRenderer.sprite = (Sprite)GetType().GetField("body"+saves.player_skin).GetValue(this);
			
			myRenderer = arm1.GetComponent <SpriteRenderer> ();
			myRenderer.sprite = (Sprite)GetType().GetField("arm1_"+saves.player_skin).GetValue(this);
			
			myRenderer = arm2.GetComponent <SpriteRenderer> ();
			myRenderer.sprite = (Sprite)GetType().GetField("arm2_"+saves.player_skin).GetValue(this);
			
			myRenderer = leg1.GetComponent <SpriteRenderer> ();
			myRenderer.sprite = (Sprite)GetType().GetField("leg1_"+saves.player_skin).GetValue(this);
			
			myRenderer = leg2.GetComponent <SpriteRenderer> ();
			myRenderer.sprite = (Sprite)GetType().GetField("leg2_"+saves.player_skin).GetValue(this);
			
			myRenderer = leg3.GetComponent <SpriteRenderer> ();
			myRenderer.sprite = (Sprite)GetType().GetField("leg3_"+saves.player_skin).GetValue(this);
		}
		else 
		{
			// Same seven steps as the branch above, with the g-prefixed names, so skin 3 reads
			// ghead3.
			myRenderer = head.GetComponent <SpriteRenderer> ();
			myRenderer.sprite = (Sprite)GetType().GetField("ghead"+saves.player_skin).GetValue(this);
			
			myRenderer = body.GetComponent <SpriteRenderer> ();
			myRenderer.sprite = (Sprite)GetType().GetField("gbody"+saves.player_skin).GetValue(this);
			
			myRenderer = arm1.GetComponent <SpriteRenderer> ();
			myRenderer.sprite = (Sprite)GetType().GetField("garm1_"+saves.player_skin).GetValue(this);
			
			myRenderer = arm2.GetComponent <SpriteRenderer> ();
			myRenderer.sprite = (Sprite)GetType().GetField("garm2_"+saves.player_skin).GetValue(this);
			
			myRenderer = leg1.GetComponent <SpriteRenderer> ();
			myRenderer.sprite = (Sprite)GetType().GetField("gleg1_"+saves.player_skin).GetValue(this);
			
			myRenderer = leg2.GetComponent <SpriteRenderer> ();
			myRenderer.sprite = (Sprite)GetType().GetField("gleg2_"+saves.player_skin).GetValue(this);
			
			myRenderer = leg3.GetComponent <SpriteRenderer> ();
			myRenderer.sprite = (Sprite)GetType().GetField("gleg3_"+saves.player_skin).GetValue(this);
		}
	}
	
	/// <summary>
	/// Left empty; the character's look is fixed after Start.
	/// </summary>
	void Update ()
	{
		
	}
}
