/*
 * On a left click, casts a ray from UICamera through the pointer and loads the get_coins scene if
 * it hits remove_btn.
 */
using UnityEngine;

public class Remove_ads : MonoBehaviour 
{
	void Start () 
	{
	
	}
	
	void Update () 
	{
		Camera pCamera = GameObject.Find("UICamera").camera;
		RaycastHit pHit;
		Ray pRay = pCamera.ScreenPointToRay (Input.mousePosition);
		if(Input.GetMouseButtonDown(0))
		{
			if (Physics.Raycast (pRay, out pHit))
			{
				if(pHit.transform.name == "remove_btn")
				{
					Application.LoadLevel("get_coins");
				}
			}		
		}
	}
}
