/*
 * Difficulty menu buttons: a click plays the sound prefab and swaps in the pressed sprite. It then
 * stores a column number from 5 to 9 under "Colum", copies that column's saved "LevelPhu" value
 * into "Level" and loads the Level scene. A saved level of 21 or more also sets
 * LuuStatic.isTuSenceConnectVeManu, which SwipesPage reads there to open the page holding that
 * level. The back flag, like Escape in Update, reloads Play with the menu-replay flag set.
 */
using UnityEngine;

public class ButtonManu : MonoBehaviour {
	public GameObject soundButton;
	public bool isVeryEasy;
	public bool isEasy;
	public bool isNormal;
	public bool isHard;
	public bool isMaster;
	
	public bool isBack;
	
	
	void Update () 
	{
		// Any ButtonManu in the scene reloads Play when Escape goes down, and sets the flag so the
		// menu animation replays there.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			LuuStatic.isActiveManuSencePlay=true;
			Application.LoadLevel("Play");
		}
		
		
	}
	
	
	
	
	
	void OnMouseDown()
	{
		
		string dongDanDuong="menu/";
		// Each flag is tested on its own, so a button with several flags set runs every matching
		// branch in order.
		if(this.isVeryEasy)
		{
			Instantiate(soundButton, transform.position,  Quaternion.identity);
			PlayerPrefs.SetInt("Colum",5);
			Sprite mySprite = Resources.Load(dongDanDuong+"very easy-2", typeof(Sprite)) as Sprite;
			GetComponent<SpriteRenderer>().sprite = mySprite;
			chonKieuLoad(5);
			
		}
		
		
		if(this.isEasy)
		{
			Instantiate(soundButton, transform.position,  Quaternion.identity);
			PlayerPrefs.SetInt("Colum",6);
			Sprite mySprite = Resources.Load(dongDanDuong+"easy-2", typeof(Sprite)) as Sprite;
			GetComponent<SpriteRenderer>().sprite = mySprite;
			chonKieuLoad(6);
			
			
			
		}
		
		if(this.isNormal)
		{
			Instantiate(soundButton, transform.position,  Quaternion.identity);
			PlayerPrefs.SetInt("Colum",7);
			Sprite mySprite = Resources.Load(dongDanDuong+"normal-2", typeof(Sprite)) as Sprite;
			GetComponent<SpriteRenderer>().sprite = mySprite;
			chonKieuLoad(7);
			
		}
		
		if(this.isHard)
		{
			Instantiate(soundButton, transform.position,  Quaternion.identity);
			PlayerPrefs.SetInt("Colum",8);
			Sprite mySprite = Resources.Load(dongDanDuong+"hard-2", typeof(Sprite)) as Sprite;
			GetComponent<SpriteRenderer>().sprite = mySprite;
			chonKieuLoad(8);
			
			
		}
		if(this.isMaster)
		{
			Instantiate(soundButton, transform.position,  Quaternion.identity);
			PlayerPrefs.SetInt("Colum",9);
			Sprite mySprite = Resources.Load(dongDanDuong+"master-2", typeof(Sprite)) as Sprite;
			GetComponent<SpriteRenderer>().sprite = mySprite;
			chonKieuLoad(9);
			
			
		}
		
		
		if(this.isBack)
		{
			LuuStatic.isActiveManuSencePlay=true;
			Application.LoadLevel("Play");
			
		}
		
	}
	private void chonKieuLoad(int a)
	{
		// The key is built from the column, so a=7 reads "LevelPhu7"; an unset key reads 0 and
		// takes the normal load.
		int lv=PlayerPrefs.GetInt("LevelPhu"+a);
		PlayerPrefs.SetInt("Level",lv);
		if(lv>=21)
		{
			LoadSenceLevelKieu("batthuong");
		}
		else
		{
			LoadSenceLevelKieu("thuong");
		}
	}
	
	private void LoadSenceLevelKieu( string kieu)//load kieu binh thuong
	{
		// Both branches load the same scene; only the static flag differs.
		if(kieu=="thuong")
		{
			Application.LoadLevel("Level");
			
		}
		else//load kieu xuat hien sau m20
		{
			LuuStatic.isTuSenceConnectVeManu=true;
			Application.LoadLevel("Level");
			
		}
		
	}
	
}
