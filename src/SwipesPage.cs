/*
 * Horizontal pager over five level pages. Start scales the page spacing to the screen and lays out
 * the pages, so page k lies under the view when the pager sits at x = khoangCach*k. When returning
 * through the flag set in ButtonManu, each frame jumps straight to the page of the saved level.
 * Otherwise the pager slides in from the right, then follows drags and snaps to a page on release.
 * It also tells ControllerSenceLevel which page indicator to show.
 */
using UnityEngine;

public class SwipesPage : MonoBehaviour {
	public float speed;
	public float speedAuto;
	
	
	private float h;
	private float vtGiua;
	private int i;
	
	private bool isLuotPhai;
	private bool isht;
	private float vtXBatDauClick;
	private float vtXKetThucClick;
	
	//offset so cong;
	private float capSoCong=LuuStatic.khoangCach;
	
	
	public GameObject MauToiDan;
	
	void Start () 
	{
		float xm=258.0f;
		float ym=459.0f;
		float xs=Screen.width;
		float ys=Screen.height;
		// Width-to-height ratio against a 258 by 459 reference. A 1080 by 1920 screen gives
		// 495720/495360, about 1.0007, so pages sit about 6.805 units apart.
		float lantheo=(ym*xs)/(ys*xm);
		LuuStatic.scale=lantheo;
		LuuStatic.khoangCach=-6.8f*lantheo;
		
		transform.FindChild("Page1").position=new Vector3(transform.position.x,transform.position.y,0);
		transform.FindChild("Page2").position=new Vector3(transform.position.x+LuuStatic.khoangCach*-1,transform.position.y,0);
		transform.FindChild("Page3").position=new Vector3(transform.position.x+LuuStatic.khoangCach*-2,transform.position.y,0);
		transform.FindChild("Page4").position=new Vector3(transform.position.x+LuuStatic.khoangCach*-3,transform.position.y,0);
		transform.FindChild("Page5").position=new Vector3(transform.position.x+LuuStatic.khoangCach*-4,transform.position.y,0);
		
		
		transform.FindChild("ButtonManuKhongAnimation0").position=new Vector3(transform.position.x-LuuStatic.khoangCach*-1,transform.position.y,0);
		
		
		
		//vtGiua trong khoang
		vtGiua=capSoCong/2;
		// If ControllerSenceLevel has not yet set its instance, the call throws and the error is
		// only logged.
		try{
			ControllerSenceLevel.instance.hienThiChamCham(0);
		}
		catch
		{
			print("Loi khong dang fix, hi huu xuat hien");
		}
	}
	
	void Update()
	{
		if(LuuStatic.isTuSenceConnectVeManu)
		{
			ViTriXuatHien();
		}
		else
		{
			
			ThucHienSwipe();
		}
		
		
	}
	
	private void ViTriXuatHien()
	{
		i=0;
		Debug.Log("SenLenvel: "+PlayerPrefs.GetInt("Level"));
		// Levels map to pages in blocks of twenty, so level 47 gives page 2 at x = 2*khoangCach;
		// anything outside 1 to 100 stays on page 0.
		if(PlayerPrefs.GetInt("Level")>=1 && PlayerPrefs.GetInt("Level")<=20)
		{
			i=0;	
		}
		else if(PlayerPrefs.GetInt("Level")>=21 && PlayerPrefs.GetInt("Level")<=40)
		{
			i=1;
		}
		else if(PlayerPrefs.GetInt("Level")>=41 && PlayerPrefs.GetInt("Level")<=60)
		{
			i=2;
		}
		else if(PlayerPrefs.GetInt("Level")>=61 && PlayerPrefs.GetInt("Level")<=80)
		{
			i=3;
		}
		else if(PlayerPrefs.GetInt("Level")>=81 && PlayerPrefs.GetInt("Level")<=100)
		{
			i=4;
		}
		// The field initializer reads khoangCach when the component is created, which may be
		// before Start sets it, so it is reloaded here and in SwipeDaOk.
		capSoCong=LuuStatic.khoangCach;
		transform.position=new Vector3(capSoCong*i,0,0);
		ControllerSenceLevel.instance.hienThiChamCham(transform.position.x);
		// Marks the title as spawned so the slide-in in ThucHienSwipe does not spawn a second one.
		isGoiChu=true;
		Instantiate(chu, new Vector3(0,chu.transform.position.y,0),  Quaternion.identity);
		Instantiate(MauToiDan, new Vector3(0,0,0),  Quaternion.identity);
		LuuStatic.isTuSenceConnectVeManu=false;
		
	}
	
	
	
	
	private float kc;
	private float vtXBatDauClick1;
	
	private void ThucHienSwipe()
	{
		// Slides left at 1.5 times speed until the pager nears the first page, then spawns the
		// title once.
		if(transform.position.x>=0.19f)
		{
			transform.Translate(-Vector2.right*(speed*1.5f)*Time.deltaTime);
		}
		else
		{
			if(!isGoiChu)
			{
				isGoiChu=true;
				Instantiate(chu, new Vector3(0,chu.transform.position.y,0),  Quaternion.identity);
			}
			ta=GameObject.Find("ButtonManu(Clone)");
			if(!ta)
			{SwipeDaOk();
				
				
				
			}
		}
	}
	
	private void SwipeDaOk()
	{
			capSoCong=LuuStatic.khoangCach;
			
			vtGiua=capSoCong/2;
			Vector3 mp=Camera.main.ScreenToWorldPoint(Input.mousePosition);
			if(Input.GetMouseButtonDown(0))
			{
				LuuStatic.fluot=mp.x;
				vtXBatDauClick=mp.x;
				vtXBatDauClick1=mp.x;
				// The offset is kept so the pager follows the pointer during the drag without
				// jumping to it.
				kc=transform.position.x-mp.x;
			}
			
			if(Input.GetMouseButtonUp(0))
			{
				vtXKetThucClick=mp.x;
				if(vtXKetThucClick-vtXBatDauClick>0)
				{
					isLuotPhai=true;
				}
				else
				{
					isLuotPhai=false;
				}
				MoveAuto();
			}
			
			
			
			if(Input.GetMouseButton(0))
			{
				isht=true;
				h=mp.x-vtXBatDauClick1;
				
				
				// On the first page only a leftward drag moves the pager, and on the last page
				// only a rightward one, so it cannot be dragged past either end.
				if((transform.position.x<=0.8f && transform.position.x>=-0.8f))//page 1
				{
					if(h<0)
					{
						transform.position=new Vector3(mp.x+kc,transform.position.y,0);
					}
				}
				else if(transform.position.x>=capSoCong*4-0.8f && transform.position.x<=capSoCong*4+0.8f)//page page 5
				{
					if(h>0)
					{
						transform.position=new Vector3(mp.x+kc,transform.position.y,0);
					}
				}
				
				else
				{
					transform.position=new Vector3(mp.x+kc,transform.position.y,0);
					
				}
				
			}
			else
			{
				// While the button is up this runs every frame, carrying the snap on after
				// release.
				MoveAuto();
			}
		
		
	}
	
	private void MoveAuto()
	{
		if(isLuotPhai==false)
		{
			//-1
			Luot(-1);
		}
		else
		{	//1
			Luot(1);
			
		}
	}
	
	
	private float kcSang=3.09f;
	
	void Luot(int trai)
	{
		if(transform.position.x>vtGiua+kcSang && transform.position.x<-0.9f)
		{
			i=0;if(trai>0)i=0;else i=1;
			
			transform.Translate(speedAuto,0,0);
		}
		else if(transform.position.x>vtGiua+kcSang+(capSoCong)&& transform.position.x<capSoCong-0.45f)
		{
			if(trai>0)i=1;else i=0;
			
			transform.Translate(speedAuto*trai,0,0);
		}
		else if(transform.position.x>vtGiua+kcSang+(capSoCong*2)&& transform.position.x<capSoCong*2-0.45f)
		{
			if(trai>0)i=2;else i=1;
			
			transform.Translate(speedAuto*trai,0,0);
		}
		else if(transform.position.x>vtGiua+kcSang+(capSoCong*3)&& transform.position.x<capSoCong*3-0.45f)
		{
			if(trai>0)i=3;else i=2;
			
			transform.Translate(speedAuto*trai,0,0);
		}
		else if(transform.position.x>vtGiua+kcSang+(capSoCong*4)&& transform.position.x<capSoCong*4-0.45f)
		{
			if(trai>0)i=4;else i=3;
			
			transform.Translate(speedAuto*trai,0,0);
		}
		
		else if(transform.position.x<vtGiua+kcSang&& transform.position.x>capSoCong+0.9f)
		{
			// With scale 1, vtGiua+kcSang is about -0.31, so this branch covers -5.9 to -0.31,
			// between pages 0 and 1. A leftward release at x = -2 sets i to 1 and moves speedAuto
			// units each frame until x passes -5.9; the last branch then snaps to -6.8. A
			// rightward release sets i to 0 and snaps to 0 once x reaches -0.31.
			if(trai<0)i=1;else i=0;
			
			transform.Translate(speedAuto*trai,0,0);
		}
		else if(transform.position.x<vtGiua+kcSang+(capSoCong)&& transform.position.x>capSoCong*2+0.45f)
		{
			if(trai<0)i=2;else i=1;
			
			transform.Translate(speedAuto*trai,0,0);
		}
		else if(transform.position.x<vtGiua+kcSang+(capSoCong*2)&& transform.position.x>capSoCong*3+0.45f)
		{
			if(trai<0)i=3;else i=2;
			
			transform.Translate(speedAuto*trai,0,0);
		}
		else if(transform.position.x<vtGiua+kcSang+(capSoCong*3)&& transform.position.x>capSoCong*4+0.45f)
		{
			if(trai<0)i=4;else i=3;
			
			transform.Translate(speedAuto*trai,0,0);
		}
		else
		{
			// Snaps to page i, the target kept from the last matching branch, and updates the
			// indicator once per drag.
			transform.position=new Vector3(capSoCong*i,0,0);
			if(isht)
			{
				ControllerSenceLevel.instance.hienThiChamCham(capSoCong*i);
				isht=false;
			}
		}
	}
	
	public GameObject chu;
	private GameObject ta;
	private bool isGoiChu;
	private float h1;
}
