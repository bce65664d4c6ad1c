/*
 * Destroys this object once a press starts while the board is unlocked.
 */
using UnityEngine;

public class FillScript : MonoBehaviour
{
	void Update()
	{
		if (LuuStatic.isClickDown && LuuStatic.isKhoa == false) {
			Destroy (this.gameObject);
		}
	}
}
