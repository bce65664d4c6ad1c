/*
 * Main-menu buttons share one class and are told apart by inspector flags. Start makes sure the
 * five per-column progress keys exist and, on the sound button, shows the stored sound state. A
 * click does nothing while an object named "ButtonManu(Clone)" exists. Otherwise it plays the
 * click prefab, swaps the sprite and runs the flagged action. Play may move on to the next column
 * before loading Connect, More loads MoreApps additively, Setting removes "electric_loop" and
 * spawns the menu animation, and Sound toggles the stored setting.
 */
using UnityEngine;

public class ButtonPlay : MonoBehaviour
{
    public GameObject sound;
    public GameObject annimationManu;

    public bool isPlay;
    public bool isSaoButton;
    public bool isCupButton;
    public bool isMoreButton;
    public bool isSetting;
    public bool isSound;
    public bool isShareFace;

    void Start()
    {
        MoLevel(0);
        if (isSound)
            SoundPicture();
    }

    /// <summary>
    /// The keys are "Level" plus the column twice, the same keys ButtonSelectLevel reads as each
    /// column's highest unlocked level. With a=0 only keys that read 0 are written, so stored
    /// progress is kept; a=100 overwrites all five.
    /// </summary>
    private void MoLevel(int a)
    {
        print("Set level: " + a);
        if (PlayerPrefs.GetInt("Level55") == 0 || a == 100)
        {
            PlayerPrefs.SetInt("Level55", a);
        }
        if (PlayerPrefs.GetInt("Level66") == 0 || a == 100)
        {
            PlayerPrefs.SetInt("Level66", a);

        }
        if (PlayerPrefs.GetInt("Level77") == 0 || a == 100)
        {
            PlayerPrefs.SetInt("Level77", a);

        }
        if (PlayerPrefs.GetInt("Level88") == 0 || a == 100)
        {
            PlayerPrefs.SetInt("Level88", a);

        }
        if (PlayerPrefs.GetInt("Level99") == 0 || a == 100)
        {
            PlayerPrefs.SetInt("Level99", a);
        }
    }

    void OnMouseDown()
    {
        GameObject b = GameObject.Find("ButtonManu(Clone)");
        if (!b)
        {
            Instantiate(sound, transform.position, Quaternion.identity);
            string dongDanDuong = "menu/";
            if (isPlay)
            {
                Sprite mySprite = Resources.Load(dongDanDuong + "play", typeof(Sprite)) as Sprite;
                GetComponent<SpriteRenderer>().sprite = mySprite;

                Debug.Log("Level: " + PlayerPrefs.GetInt("Level"));
                int colum = PlayerPrefs.GetInt("Colum");
                // Moves on when the last level of a column was reached and has at least one star.
                // The star key is Colum*LUU_SAO+100, so Colum 6 reads key "6100", and if that
                // holds 1 or more, play resumes at level 1 of column 7. Column 9 never advances.
                if (PlayerPrefs.GetInt("Level") == 100 &&
                    colum < 9 &&
                    PlayerPrefs.GetInt("" + (PlayerPrefs.GetInt("Colum") * LuuStatic.LUU_SAO + 100)) >= 1)
                {
                    PlayerPrefs.SetInt("Level", 1);
                    PlayerPrefs.SetInt("Colum", colum + 1);
                }


                Application.LoadLevel("Connect");
            }

            if (isSaoButton)
            {
                Sprite mySprite = Resources.Load(dongDanDuong + "SaoButton", typeof(Sprite)) as Sprite;
                GetComponent<SpriteRenderer>().sprite = mySprite;
            }

            if (isCupButton)
            {
                Sprite mySprite = Resources.Load(dongDanDuong + "CupButton", typeof(Sprite)) as Sprite;
                GetComponent<SpriteRenderer>().sprite = mySprite;
            }
            if (isMoreButton)
            {
                Sprite mySprite = Resources.Load(dongDanDuong + "MoreGameButton", typeof(Sprite)) as Sprite;
                GetComponent<SpriteRenderer>().sprite = mySprite;

                Application.LoadLevelAdditive("MoreApps");

            }
            if (isSetting)
            {
                Sprite mySprite = Resources.Load(dongDanDuong + "Setting", typeof(Sprite)) as Sprite;
                GetComponent<SpriteRenderer>().sprite = mySprite;

                GameObject obj = GameObject.Find("electric_loop");
                if (obj)
                {
                    Destroy(obj.gameObject);

                }
                Instantiate(annimationManu, annimationManu.transform.position, Quaternion.identity);
            }
            if (isSound)
            {
                Sound();
            }
        }
    }
    void Sound()
	{
		
		string dongDanDuong="menu/";
		// "Sound" flips between 0 and 1; 1 shows the "Cam" sprite and 0 shows "Sound", the same
		// pairing SoundPicture uses at start.
		if(PlayerPrefs.GetInt("Sound")==0)
		{
			PlayerPrefs.SetInt("Sound",1);
			
			Sprite mySprite = Resources.Load(dongDanDuong+"Cam", typeof(Sprite)) as Sprite;
			GetComponent<SpriteRenderer>().sprite = mySprite;
		}
		else
		{
			PlayerPrefs.SetInt("Sound",0);
			Sprite mySprite1 = Resources.Load(dongDanDuong+"Sound", typeof(Sprite)) as Sprite;
			GetComponent<SpriteRenderer>().sprite = mySprite1;
		}
		
	}
	void SoundPicture()
	{
		
		string dongDanDuong="menu/";
		if(PlayerPrefs.GetInt("Sound")==0)
		{
			Sprite mySprite1 = Resources.Load(dongDanDuong+"Sound", typeof(Sprite)) as Sprite;
			GetComponent<SpriteRenderer>().sprite = mySprite1;
		}
		else
		{
			Sprite mySprite = Resources.Load(dongDanDuong+"Cam", typeof(Sprite)) as Sprite;
			GetComponent<SpriteRenderer>().sprite = mySprite;
		}
		
	}
	
	
}
