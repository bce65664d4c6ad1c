/*
 * One cell of the level grid. Start derives its level with four cells per row and twenty per page,
 * so vt 3, dong 2, page 2 gives 3+4+20=27. It then shows the star sprite stored for that level and
 * adds digit children. Release opens the level only if it is unlocked and the pointer moved no
 * more than 0.09 from where the press began, so a swipe of the page does not count as a tap.
 */
using UnityEngine;

public class ButtonSelectLevel : MonoBehaviour {
	public int vt;
	public int dong;
	public int page;
	public int colum;
	
	public Object prefapSound;
	
	public Object prefapNumber;
	private int level;
	private float vtMouseX;
	
	void Start()
	{
		prefapNumber=Resources.Load("So");
		
		level=(vt+(dong-1)*4)+(page-1)*20;
		HienThiSao();
		PhanTichSo();
	}
	
	private void HienThiSao()
	{
		int id=PlayerPrefs.GetInt(""+(colum*LuuStatic.LUU_SAO+level));
		Sprite sp=Resources.Load("Sao/"+id,typeof(Sprite)) as Sprite;
		GetComponent<SpriteRenderer>().sprite=sp;
	}
	
	private float kcY=0.18f;
	private float kcX=0.111f;
	/// <summary>
	/// Digits are placed right to left around the cell: for 27, the 7 sits at +kcX and the 2 at
	/// -kcX; three-digit levels use twice that spacing.
	/// </summary>
	private void PhanTichSo()
	{
		int a=level%10;
		int b=(level/10)%10;
		int c=(level/100)%10;
		if(level<10)
		{
			AddSo(level,new Vector3(transform.position.x,transform.position.y+kcY,0));	
		}
		else if(level<100)
		{
			AddSo(a,new Vector3(transform.position.x+kcX,transform.position.y+kcY,0));	
			AddSo(b,new Vector3(transform.position.x-kcX,transform.position.y+kcY,0));
		}
		else 
		{
			AddSo(a,new Vector3(transform.position.x+2*kcX,transform.position.y+kcY,0));	
			AddSo(b,new Vector3(transform.position.x,transform.position.y+kcY,0));
			AddSo(c,new Vector3(transform.position.x-2*kcX,transform.position.y+kcY,0));
		}
	}
	
	private void AddSo(int type,Vector3 pos)
	{
		GameObject g=Instantiate(prefapNumber) as GameObject;
		g.transform.parent=transform;
		g.transform.position=pos;
		string x="Number/MauXanh/";
		int n=PlayerPrefs.GetInt("Level"+colum+""+colum);
		
		// Level 1 stays green even when the stored unlock value is 0, matching the unlock rule in
		// OnMouseUp.
		if(level>n)
		{
			if(level!=1)
			{
				x="Number/MauDen/";
			}
		}
		Sprite sp=Resources.Load(x+type,typeof(Sprite)) as Sprite;
		g.GetComponent<SpriteRenderer>().sprite=sp;
	}
	
	void Update()
	{
		Vector3 mp=Camera.main.ScreenToWorldPoint(Input.mousePosition);
		vtMouseX=mp.x;
	}
	
	void OnMouseUp()
	{
		GameObject b=GameObject.Find("ButtonManu(Clone)");
		if(!b)
		{
			if(Mathf.Abs(LuuStatic.fluot-vtMouseX)<=0.09f)
			{
				
				if(level<=PlayerPrefs.GetInt("Level"+colum+""+colum)|| level == 1)//kiem tra level chan, man chan dau tien luon mo khoa
				{
					
					//vao man choi	
					prefapSound=Resources.Load("seclet_butSound");
					Instantiate(prefapSound);
					PlayerPrefs.SetInt("Colum",colum);
					PlayerPrefs.SetInt("Level",level);
					Application.LoadLevel("Connect");
					
				}
			}
		}
	}
}
