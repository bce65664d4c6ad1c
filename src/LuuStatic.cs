/*
 * Static state shared across scenes: fixed constants, counters, flags and arrays for a round of
 * play. It also holds values that carry menu choices, screen scale and press position between
 * scripts. ResetStatic clears the per-round part.
 */
using UnityEngine;

public class LuuStatic : MonoBehaviour
{
	public static float VITRI_MAU=1.5f;
	public static int SO_CHINH=600;
	public static int PHANTRAMHOANTHANH=100;
	/// <summary>
	/// Multiplier for star keys in PlayerPrefs: column*1000+level, so column 7, level 12 uses key
	/// "7012".
	/// </summary>
	public static int LUU_SAO=1000;
	
	public static int countHoanThanh=0;
	public static int countMoveMin=0;
	public static int countMovePlay=0;
	public static int mauVuaChon=0;
	public static int demSoMauTrenManDangChoi=0;
	
	public static int viTriMouse=1000;
	public static int demSoMauHienTriTrenManChoi=0;
	public static int demSoCau=0;
	public static int demSoCanhCau=0;
	public static int soLanHelp=0;
	public static int columManDangChoi;
	
	
	
	
	/// <summary>
	/// Set by ButtonManu before loading Play; AniButtonManu.Start consumes and clears it.
	/// </summary>
	public static bool isActiveManuSencePlay=false;
	public static bool isFirstOut=false;
	public static bool isSound=false;
	public static bool isKhoa=false;
	public static bool isKhoaHelp;
	public static bool isKhoaFill;
	public static bool isCongMove;
	public static bool isChiDeFixLoiMove=false;
	/// <summary>
	/// Set by ButtonManu when the saved level is 21 or more; SwipesPage.Update jumps to that
	/// level's page and clears it.
	/// </summary>
	public static bool isTuSenceConnectVeManu;
	public static bool isMauTo;
	public static bool isFixLoiThuTu;
	public static bool isClickDown;
	
	public static int[] viTriMauBatDauDes=new int[9999];
	public static int level;
	public static int[] kiemTraViTri=new int[1000];
	public static int[] thuTuMau=new int[1000];
	
	
	public static int[] mauCha=new int[5];
	public static int[] viTriMauCha=new int[5];
	
	public static int[] viTriMauChinhDaChon=new int[100];
	public static int[] viTriDuocClickTiep=new int[5];
	public static int[] viTriMauNho=new int[100];
	public static int[] viTriCau=new int[5];
	public static int[] viTriCanhCau=new int[20];
	
	public static int[] mauTrenSenceDangChoi=new int[20];
	
	/// <summary>
	/// Static initialisers run in textual order and scale is declared later, so this reads scale as
	/// 0 and gives -0 until SwipesPage.Start assigns both scale and khoangCach.
	/// </summary>
	public static float khoangCach=-6.8f*scale;
	
	public static int[,] manGoiY=new int[15,15];
	public static int [] luuViTriMauTheoThuTu=new int[20];
	
	public static int mauDuocChon;
	public static int viTriBatDauDes;
	public static int mauDuocDoi;
	public static int luuMauTo;
	
	public static int phanTramHoanThanh;
	public static int soMoveNhoNhat;
	public static Vector3 viTriSence;
	
	
	public static float kieuScale;
	public static float huongDi;
	/// <summary>
	/// Written by SwipesPage.Start from the screen aspect; ControllerSenceLevel divides pager
	/// positions by it.
	/// </summary>
	public static float scale;
	/// <summary>
	/// World x where the latest press began, written by SwipesPage and compared by
	/// ButtonSelectLevel to tell a tap from a swipe.
	/// </summary>
	public static float fluot;
	public static float m1;public static float m2;public static float m3;
	
	
	
	
	
	
	
	
	/// <summary>
	/// One loop to 1000 clears arrays of lengths 1000, 100, 5 and 20 by bounds checks on the index;
	/// viTriMauBatDauDes and manGoiY are not touched. As an instance method, it needs a LuuStatic
	/// component to be called.
	/// </summary>
	public void ResetStatic()
	{
		isKhoaFill=true;
		demSoMauHienTriTrenManChoi=0;
		demSoMauTrenManDangChoi=0;
		soLanHelp=0;
		countMoveMin=0;
		countHoanThanh=0;
		mauDuocChon=0;
		viTriBatDauDes=-10;
		mauDuocDoi=0;
		luuMauTo=0;
		demSoCau=0;
		demSoCanhCau=0;
		mauVuaChon=0;
		isMauTo=false;
		isCongMove=false;
		for(int a=0;a<1000;a++)
		{
			thuTuMau[a]=0;
			kiemTraViTri[a]=0;
			if(a<100)
			{
				viTriMauChinhDaChon[a]=0;
				viTriMauNho[a]=0;
				
			}
			if(a<5)
			{
				mauCha[a]=0;
				viTriMauCha[a]=0;
				viTriDuocClickTiep[a]=-100;
				viTriCau[a]=0;
				
			}
			if(a<20)
			{
				luuViTriMauTheoThuTu[a]=0;
				mauTrenSenceDangChoi[a]=0;
				viTriCanhCau[a]=0;
				
			}
		}
		
		
	}
}
