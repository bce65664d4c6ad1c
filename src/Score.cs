/*
 * Builds a result screen from the LuuStatic move counters. It shows played and minimum moves and
 * the level number as digit sprites, picks a star count from the ratio of minimum to played moves,
 * spawns the stars under SenceResult and keeps the best star value per level in PlayerPrefs. Start
 * then zeroes both counters, so they must be set again before the next result.
 */
using UnityEngine;

public class Score : MonoBehaviour
{
    public GameObject[] viTriHThiSoMove;
    public GameObject[] viTriHThiSoMoveAndLevel;
    public GameObject[] Star;

    void Start()
    {
        // Played moves are raised to at least the minimum, so the ratio below never exceeds 1.
        if (LuuStatic.countMovePlay < LuuStatic.soMoveNhoNhat)
            LuuStatic.countMovePlay = LuuStatic.soMoveNhoNhat;
        //hien thi move
        hienThiMove(0); hienThiMove(3);
        //hien thi level
        hienThiMoveAndLevel(0, 0); hienThiMoveAndLevel(1, 3);
        Debug.Log("move min: " + LuuStatic.soMoveNhoNhat + " move play: " + LuuStatic.countMovePlay);
        //loai bio an luon so sao dc tinh
        float n = (float)LuuStatic.soMoveNhoNhat / LuuStatic.countMovePlay;
        hienThiSao(n);
        LuuStatic.countMovePlay = 0; LuuStatic.soMoveNhoNhat = 0;//dua ve 0 de choi man khac
    }

    /// <summary>
    /// soSao is the last Star index to spawn, so 0, 1 or 2 gives one, two or three stars; a ratio
    /// of 0.99 or more earns all three.
    /// </summary>
    void hienThiSao(float n)//so move ma nguoi choi choi
    {
        int soSao;
        if (n >= 0.99f)	//3 sao
            soSao = 2;
        else if(n>=0.5f)//2 sao
            soSao = 1;
        else 
            soSao = 0;//1sao

		GameObject senceResult = GameObject.Find ("SenceResult");
		int vong = 0;
        LuuKetQuaLevel(PlayerPrefs.GetInt("Colum"), PlayerPrefs.GetInt("Level"), soSao);
        // Each star is parented to SenceResult, which must exist in the scene, or the transform
        // access fails on a null reference.
        for (;vong <= soSao; vong++)
        {
			GameObject goStar = Instantiate (Star[vong], Star[vong].transform.position, Quaternion.identity) as GameObject;
			goStar.transform.SetParent (senceResult.transform);
        }
    }

    public void hienThiMoveAndLevel(int kieu, int vtBatDauMang)
    {
        int n;
        // For the level, the saved Level minus one is shown, and a saved 1 is shown as 100,
        // matching the slot chosen in LuuKetQuaLevel.
        if (kieu == 0)//vt ghi so level
        {
			if (PlayerPrefs.GetInt ("Level") != 1)
				n = PlayerPrefs.GetInt ("Level") - 1;
			else
				n = 100;
			Debug.Log ("score: " + n);
        }
        else//vt ghi so move
        {
            n = LuuStatic.countMovePlay;
        }

        // Digits are split from the right; e.g. 47 gives units 7, tens 4 and hundreds 0, each
        // loading Number/ plus that digit. Thousands and above are dropped.
        int hangDV = n % 10;
        int hangChuc = (n / 10) % 10;
        int hangTram = (n / 100) % 10;

        string url = "Number/";

        Sprite spriteDV = Resources.Load(url + hangDV, typeof(Sprite)) as Sprite;
        Sprite spriteChuc = Resources.Load(url + hangChuc, typeof(Sprite)) as Sprite;
        Sprite spriteTram = Resources.Load(url + hangTram, typeof(Sprite)) as Sprite;

        viTriHThiSoMoveAndLevel[vtBatDauMang].GetComponent<SpriteRenderer>().sprite = spriteDV;
        viTriHThiSoMoveAndLevel[vtBatDauMang + 1].GetComponent<SpriteRenderer>().sprite = spriteChuc;
        viTriHThiSoMoveAndLevel[vtBatDauMang + 2].GetComponent<SpriteRenderer>().sprite = spriteTram;
    }

    void LuuKetQuaLevel(int colum, int level, int soSao)
    {
        // Stored values are soSao plus one, so they run from one to three.
        soSao += 1;
        // The slot is colum times LUU_SAO plus level minus one. A saved Level of 1 outside column
        // 5 instead uses slot 100 of the previous column; e.g. column 6 writes to 5 times LUU_SAO
        // plus 100.
        if (level - 1 != 0 || PlayerPrefs.GetInt("Colum") == 5)
        {
            // A value is written only when it beats the saved one, so the best result is kept.
            if(soSao > PlayerPrefs.GetInt(""+(colum*LuuStatic.LUU_SAO + level - 1)))
            PlayerPrefs.SetInt(""+(colum*LuuStatic.LUU_SAO + level - 1), soSao);
        }
        else
		{
			if (soSao > PlayerPrefs.GetInt (""+((colum - 1) * LuuStatic.LUU_SAO + 100)))
            PlayerPrefs.SetInt(""+((colum - 1) * LuuStatic.LUU_SAO + 100), soSao);		
		}

    }

    public void hienThiMove(int vtBatDauMang)//0 hienThiMove(so^)//3
    {
        int n;
        if (vtBatDauMang == 0)
        {
            if (LuuStatic.countMovePlay < LuuStatic.soMoveNhoNhat)
                LuuStatic.countMovePlay = LuuStatic.soMoveNhoNhat;
            n = LuuStatic.countMovePlay;
        }
        else
        {
            Debug.Log("cmm: " + LuuStatic.soMoveNhoNhat);
            n = LuuStatic.soMoveNhoNhat;
        }
        
        
        int hangDV = n % 10;
        int hangChuc = (n / 10) % 10;
        int hangTram = (n / 100) % 10;
        string url = "Number/";

        Sprite spriteDV = Resources.Load(url + hangDV, typeof(Sprite)) as Sprite;
        Sprite spriteChuc = Resources.Load(url + hangChuc, typeof(Sprite)) as Sprite;
        Sprite spriteTram = Resources.Load(url + hangTram, typeof(Sprite)) as Sprite;

        // For index 3, only the units digit is set, in the single slot at index 3.
        if (vtBatDauMang == 3)//hienThiMove(3)
        {
            viTriHThiSoMove[vtBatDauMang].GetComponent<SpriteRenderer>().sprite = spriteDV;
        } 
        else
        {
            // With fewer than three digits, the units sprite, and the tens sprite for two digits,
            // is moved to the x of the higher-index slots. For example, 7 is drawn at the x of the
            // slot at index plus 2.
            if (n < 10)//chi so hien thi tren chi so don vi
            {
                viTriHThiSoMove[vtBatDauMang].transform.position = new Vector3(
                    viTriHThiSoMove[vtBatDauMang + 2].transform.position.x,
                    viTriHThiSoMove[vtBatDauMang].transform.position.y, 0);

                viTriHThiSoMove[vtBatDauMang].GetComponent<SpriteRenderer>().sprite = spriteDV;//so 1
            }
            else if (n < 100)//chi so hien thi tren chi so don vi va hang chuc
            {
                viTriHThiSoMove[vtBatDauMang].transform.position = new Vector3(
                    viTriHThiSoMove[vtBatDauMang + 1].transform.position.x,
                    viTriHThiSoMove[vtBatDauMang].transform.position.y, 0);
                viTriHThiSoMove[vtBatDauMang].GetComponent<SpriteRenderer>().sprite = spriteDV;//so 1

                viTriHThiSoMove[vtBatDauMang + 1].transform.position = new Vector3(
                    viTriHThiSoMove[vtBatDauMang + 2].transform.position.x,
                    viTriHThiSoMove[vtBatDauMang].transform.position.y, 0);
                viTriHThiSoMove[vtBatDauMang + 1].GetComponent<SpriteRenderer>().sprite = spriteChuc;//so "2"
            }
            else//chi so hien thi tren chi so don vi hang chuc va hang tram
            {
                viTriHThiSoMove[vtBatDauMang].GetComponent<SpriteRenderer>().sprite = spriteDV;//so 1
                viTriHThiSoMove[vtBatDauMang + 1].GetComponent<SpriteRenderer>().sprite = spriteChuc;//so "2"
                viTriHThiSoMove[vtBatDauMang + 2].GetComponent<SpriteRenderer>().sprite = spriteTram;//so 1
            }
        }
    }
}
