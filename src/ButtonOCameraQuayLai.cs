/*
 * Escape or a click spawns the click sound and the menu animation prefab, but only while no object
 * named "ButtonManu(Clone)" exists.
 */
using UnityEngine;


public class ButtonOCameraQuayLai : MonoBehaviour {
	public GameObject soundClick;
	public GameObject annimationManu;
	
	void Update () 
	{
		// GetKey stays true on each frame the key is held, so the Find check is what stops repeat
		// spawns.
		if (Input.GetKey(KeyCode.Escape))
		{
			GameObject b=GameObject.Find("ButtonManu(Clone)");
			if(!b)
			{
				Instantiate(soundClick, annimationManu.transform.position,Quaternion.identity );
				Instantiate(annimationManu, annimationManu.transform.position,  Quaternion.identity);
				
				
			}
		}
		
	}
	
	void OnMouseDown()
	{
		GameObject b=GameObject.Find("ButtonManu(Clone)");
		if(!b)
		{
			Instantiate(soundClick, annimationManu.transform.position,Quaternion.identity );
			Instantiate(annimationManu, annimationManu.transform.position,  Quaternion.identity);
			
		}
	}
}
