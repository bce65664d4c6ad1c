/*
 * Drives a menu button. A click swaps the button's sprite for one loaded from Resources under
 * menu/. Depending on the isChoiLai, isNext and isChonMan flags, it then adjusts the saved Level
 * and Colum and loads the Connect or Level scene. Holding Escape runs the Level-scene path without
 * the sprite swap.
 */
using UnityEngine;

public class ButtonClickDown : MonoBehaviour
{

    public GameObject soundButton;
    public GameObject FirstOut;
    public GameObject CallSenceMenu;
    public bool isChoiLai, isNext, isChonMan;

    void Update()
    {
        // GetKey is true on every frame while Escape is held, not only on the first.
        if (Input.GetKey(KeyCode.Escape))
        {	Instantiate(soundButton, transform.position, Quaternion.identity);
			VeSenceLevel();
		}
    }

	void VeSenceLevel(){
		// Level 1 of a column above 5 steps back to Level 100 of the previous column; e.g. Level
		// 1, Colum 7 becomes Level 100, Colum 6.
		if(PlayerPrefs.GetInt ("Level") == 1 && PlayerPrefs.GetInt ("Colum") > 5) {
			PlayerPrefs.SetInt("Level",100);
			int column = PlayerPrefs.GetInt("Colum")-1;
			PlayerPrefs.SetInt("Colum",column);
		}
		LuuStatic.isTuSenceConnectVeManu = true;
		Application.LoadLevel ("Level");
	}

    void OnMouseDown()
    {
        Instantiate(soundButton, transform.position, Quaternion.identity);
        string url = "menu/";
        // The three flags are checked independently, so more than one set flag runs more than one
        // branch.
        if (isChoiLai == true)
        {
            Sprite spriteRef = Resources.Load(url + "rChoiLai", typeof(Sprite)) as Sprite;
            GetComponent<SpriteRenderer>().sprite = spriteRef;

            LuuStatic.level--; 

            PlayerPrefs.SetInt("Level", LuuStatic.level);//bien song tu man choi lai
            
            // When the decrement reaches 0, the save moves to Level 100 of the previous column.
            if (LuuStatic.level == 0)
			{
				int columnd = PlayerPrefs.GetInt("Colum");
				PlayerPrefs.SetInt("Colum", columnd - 1);
				PlayerPrefs.SetInt("Level", 100);
			}
			
            LuuStatic.isFirstOut = true;
            Application.LoadLevel("Connect"); 
        }
		
		
		if (isNext == true)
		{
			Sprite spriteRef = Resources.Load(url + "rChoiTiep", typeof(Sprite)) as Sprite;
			GetComponent<SpriteRenderer>().sprite = spriteRef;
			LuuStatic.isFirstOut = true;
			Application.LoadLevel("Connect"); 
		} 
		
		if (isChonMan == true)
		{
			Sprite spriteRef = Resources.Load(url + "rChonLevel", typeof(Sprite)) as Sprite;
			GetComponent<SpriteRenderer>().sprite = spriteRef;
			VeSenceLevel();
		}
    }
}
