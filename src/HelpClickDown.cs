/*
 * Holds the help lock until a left click at least 0.2 seconds after start, then removes itself.
 */
using UnityEngine;

public class HelpClickDown : MonoBehaviour
{
	private float t = 0.2f;

	void Start()
	{
		t = Time.time + 0.2f;
		LuuStatic.isKhoaHelp = true;
	}

	void Update()
	{
		if(Input.GetMouseButtonDown(0) && Time.time > t)
		{
			LuuStatic.isKhoaHelp = false;
		
			Destroy (this.gameObject);
		}
	}
}
