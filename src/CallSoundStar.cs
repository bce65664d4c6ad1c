using UnityEngine;

public class CallSoundStar : MonoBehaviour 
{
	
	public GameObject soundStar;
	public float timeSound;//thoi gian xuat hien

	// Use this for initialization
	void Start () {
		// Plays the star sound once, timeSound seconds after this object starts.
		Invoke ("CallSound", timeSound);
	}
	
	void CallSound() {
		Instantiate (soundStar, transform.position, Quaternion.identity);
		CancelInvoke("CallSound");//vo hieu lenh giai giai loi
	}
	
}
