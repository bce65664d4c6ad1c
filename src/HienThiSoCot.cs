/*
 * Deactivates this object on start unless the saved Colum equals soCot.
 */
using UnityEngine;

public class HienThiSoCot : MonoBehaviour 
{
	public int soCot;

	void Start () {
		if (PlayerPrefs.GetInt ("Colum") != soCot)
			gameObject.SetActive (false);
	}
	
}
