/*
 * On start, recomputes TongSao as the sum of saved values under keys dong times LUU_SAO plus 1 to
 * 100, for dong 5 to 9.
 */
using UnityEngine;

public class TinhTongSao : MonoBehaviour {

	// Use this for initialization
	void Start () {
		TongSoSao ();
	}
	
	void TongSoSao () {
		PlayerPrefs.SetInt("TongSao",0);
		int dong = 5;
		int tongSaoAll = 0;
		for(; dong<=9; dong++) {
			for(int cot = 1;cot<=100;cot ++) {
				tongSaoAll +=PlayerPrefs.GetInt(""+(dong*LuuStatic.LUU_SAO+cot));
			}
		}
		PlayerPrefs.SetInt("TongSao",tongSaoAll);
	}
}
