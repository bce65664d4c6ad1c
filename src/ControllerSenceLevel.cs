/*
 * Keeps the first instance as a static reference for SwipesPage and spawns the difficulty header
 * prefab for the stored column at start. It shows one page indicator at a time.
 */
using UnityEngine;

public class ControllerSenceLevel : MonoBehaviour {
	public static ControllerSenceLevel instance;
	public GameObject[] chamCham;
	
	public GameObject[] difficult;
	
	void Start () 
	{
		if(instance==null)
		{
			instance=this;		
		}
		// Columns 5 to 8 map to indices 0 to 3; 9 or any other value, including an unset key, uses
		// index 4.
		if(PlayerPrefs.GetInt("Colum")==5)
		{
			Goi(0);
		}
		else if(PlayerPrefs.GetInt("Colum")==6)
		{
			Goi(1);
		}
		else if(PlayerPrefs.GetInt("Colum")==7)
		{
			Goi(2);
		}
		else if(PlayerPrefs.GetInt("Colum")==8)
		{
			Goi(3);
		}
		else
		{
			Goi(4);
		}
	}
	
	void Goi(int a)
	{
		Instantiate(difficult[a],difficult[a].transform.position,Quaternion.identity);
	}
	
	public void  hienThiChamCham(float a)
	{
		a=a/LuuStatic.scale;
		print("a= "+a);
		
		DesTroyCCDaHienThi(3);
		DesTroyCCDaHienThi(1);
		DesTroyCCDaHienThi(4);
		DesTroyCCDaHienThi(2);
		DesTroyCCDaHienThi(0);
		
		// After dividing by scale, page k sits at -6.8k, and each band is two units wide around a
		// whole number near it: page 2 at -13.6 falls in -15 to -13. Outside every band, old
		// indicators are removed and none is added.
		if(a>-1&&a<1)
		{
			Instantiate(chamCham[0],new Vector3(0,chamCham[0].transform.position.y,0),Quaternion.identity);
			
		}
		else if(a>-8&&a<-6)
		{
			Instantiate(chamCham[1],new Vector3(0,chamCham[1].transform.position.y,0),Quaternion.identity);
		}
		else if(a>-15&&a<-13)
		{
			Instantiate(chamCham[2],new Vector3(0,chamCham[2].transform.position.y,0),Quaternion.identity);
		}
		else if(a>-22&&a<-20)
		{
			Instantiate(chamCham[3],new Vector3(0,chamCham[3].transform.position.y,0),Quaternion.identity);
		}
		else if(a>-29&&a<-27)
		{
			Instantiate(chamCham[4],new Vector3(0,chamCham[4].transform.position.y,0),Quaternion.identity);
		}
		
	}
	
	void DesTroyCCDaHienThi(int a)
	{
		GameObject obj=GameObject.Find("chamCham"+a+"(Clone)");
		if(obj)
		{
			Destroy(obj.gameObject);
		}
	}
	
}
