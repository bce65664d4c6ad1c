/*
 * Spawns prefab b once when the static menu-replay flag is set, then clears the flag.
 */
using UnityEngine;

public class AniButtonManu : MonoBehaviour {
	public GameObject b;
	
	void Start () 
	{
				if(LuuStatic.isActiveManuSencePlay)
				{
			Instantiate(b, b.transform.position,  Quaternion.identity);
			LuuStatic.isActiveManuSencePlay=false;
				}
	
	}
}
