/*
 * On start, moves this object to a fixed position and destroys any FirstInResult(Clone) object. A
 * click lowers the saved Level by one, copies it into LuuStatic.level, spawns aniDen at its prefab
 * position and destroys itself.
 */
using UnityEngine;

public class PositionResult : MonoBehaviour
{
    public GameObject aniDen; 
	// Use this for initialization
	void Start () 
    { 
        transform.position = new Vector3(-6.8f, 0, 0);
        GameObject goDel = GameObject.Find("FirstInResult(Clone)");
        if (goDel)
            Destroy(goDel.gameObject); 
	}

    void OnMouseDown()
    {
        int level = PlayerPrefs.GetInt("Level");
        PlayerPrefs.SetInt("Level", level - 1);
        Debug.Log("llll"+PlayerPrefs.GetInt("Level"));
        LuuStatic.level = PlayerPrefs.GetInt("Level");
        Instantiate(aniDen, aniDen.transform.position, Quaternion.identity);
        Destroy(gameObject);
    }
}
