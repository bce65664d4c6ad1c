/*
 * Runs one puzzle level and its completion check. Start reads the saved column count and level
 * from PlayerPrefs, spawns the matching board prefab under the main camera, moves the camera and
 * asks TaoManChoi to build the level. After a three-second delay, CheckHoanThanh runs every half
 * second: it counts the tracked grid objects that still exist, adjusts that count for the
 * two-digit "large" colours, shows a percentage, and on a win saves progress and spawns the result
 * menu and sound. The public methods add, remove and recolour path pieces by their numeric
 * GameObject names and keep LuuStatic counters and the four ToMau bridges in step. Nearly all
 * state is static in LuuStatic, so ResetStatic runs first in Start and again after a win.
 */
using UnityEngine;

namespace Completed{
	public class GameManager : MonoBehaviour {
		public GameObject soundResult;
		public GameObject manuFirtInResult;
		/// <summary>
		/// Indexed by colour; colours above 10 all use index 10, so the array needs at least 11
		/// prefabs.
		/// </summary>
		public GameObject[] mauDuongDiHienThi;
		/// <summary>
		/// Digit renderers; hienThiMove writes three consecutive slots from a start index, and
		/// starts 3 and 7 are used here.
		/// </summary>
		public GameObject[] viTriHThiSoMove;
		/// <summary>
		/// Indexed by column count minus 5, so element 0 is the 5-column board.
		/// </summary>
		public GameObject[] soColum;
		
		public ScalePTHT scalePTHTScript;
		public TaoManChoi taoManChoiScript;
		public PosiitonCamera positionCameraScript;
		public LuuStatic luuStaticScript;
		
		private int  columPhu;
		private int levelPhu;

		void  Start () {
			luuStaticScript.ResetStatic();

			// A missing key reads as 0, so a first run, or any saved value of 4 or less, starts at
			// 5 columns, level 1.
			if(PlayerPrefs.GetInt("Colum")<=4){
				PlayerPrefs.SetInt("Colum",5);
				PlayerPrefs.SetInt("Level",1);
			}

			columPhu=PlayerPrefs.GetInt("Colum");
			levelPhu=PlayerPrefs.GetInt("Level");

			GameObject mainCamera = GameObject.Find("Main Camera");
			// Needs Colum between 5 and 4 + soColum.Length; the board keeps the prefab's own y but
			// is placed at x 0, z 0.
			GameObject soCanVeBan = Instantiate(soColum[columPhu-5],new Vector3(0f,soColum[columPhu-5].transform.position.y,0f),Quaternion.identity) as GameObject;
			soCanVeBan.transform.SetParent(mainCamera.transform);
			// The key is "LevelPhu" plus the column count, for example "LevelPhu6".
			PlayerPrefs.SetInt("LevelPhu"+columPhu,levelPhu);
			GoiManChoiKeTiep(columPhu,levelPhu);

			// A non-zero min with start 7 takes the plain branch, so the level number goes into
			// digit slots 7 to 9.
			hienThiMove(PlayerPrefs.GetInt("Level"),7);
			
			//Kiem Tra xem man choi duoc hoan thanh chua 
			InvokeRepeating("CheckHoanThanh",3,0.5f);
			LuuStatic.countMovePlay =0;
			LuuStatic.soMoveNhoNhat=0;
			LuuStatic.isKhoa = false;
		}
		 
		// Dua ra cac man choi lan luot 
		private void GoiManChoiKeTiep(int colum,int level){

			// Only columns 5 to 9 move the camera; any other count leaves it where it is.
			switch(colum){
			case 5:
				positionCameraScript.PositionCame(2.4f);
				break;
			case 6:
				positionCameraScript.PositionCame(2.5f);
				break;
			case 7:
				positionCameraScript.PositionCame(2.56f);
				break;
			case 8:
				positionCameraScript.PositionCame(2.616f);
				break;
			case 9:
				positionCameraScript.PositionCame(2.668f);
				break;
			}

			taoManChoiScript.SetupScene(colum,level);
			LuuStatic.columManDangChoi = colum;
			LuuStatic.level = level;
	
			// With 1000, ViTriDuocOverTiep(0) yields 990, 1001, 1010 and 999, none of which is a
			// code x*10+y with single-digit x and y.
			LuuStatic.viTriMouse =1000;
			ViTriDuocOverTiep(0);

			// Runs once half a second later, when it shows the minimum move count from
			// LuuStatic.countMoveMin.
			Invoke("hienThiMoveMin",0.5f);
		}

		private void hienThiMoveMin(){
			// A min of 1 is non-zero and the start is 3, so this selects the minimum-move branch.
			hienThiMove(1,3);
			CancelInvoke("hienThiMoveMin");
		}
		
		// Reset lai static
		public void LoadLai(){
			luuStaticScript.ResetStatic();
			Application.LoadLevel("Connect");
		}

		//hien thi so
		public void  hienThiMove ( int min ,   int vtBatDauMang  ){
			int giaTriHienThi;
			//so tren cung laf so move con so duoi cung la so phan tram da hoan thanh
			if(min==0){
				// Zero selects the live move counter.
				giaTriHienThi=LuuStatic.countMovePlay;
			}else if(vtBatDauMang==3){
				// Half of countMoveMin, rounded up: 7 gives 4 and 8 gives 4. The result also goes
				// to soMoveNhoNhat and soLanHelp.
				giaTriHienThi=LuuStatic.countMoveMin;
				if(giaTriHienThi%2==1){
					giaTriHienThi=giaTriHienThi/2+1;
				}else{
					giaTriHienThi/=2;
				}
				LuuStatic.soMoveNhoNhat = giaTriHienThi;
				if(LuuStatic.soLanHelp !=giaTriHienThi){
					LuuStatic.soLanHelp=giaTriHienThi;
				}
			}else{
				giaTriHienThi=min;
			}
			
			// Splits into digits: 257 gives 7, 5 and 2. Thousands are dropped, so 1257 also shows
			// 257. Each digit is loaded as a sprite from Resources path "Number/" plus the digit.
			int  soHangDon=giaTriHienThi %10 ;
			int soHangChuc=giaTriHienThi/10 %10;
			int soHangTram=giaTriHienThi/100 %10;
			
			string  duongDan="Number/";
			Sprite spriteSoDon = Resources.Load(duongDan+soHangDon,typeof(Sprite)) as Sprite ;
			Sprite spriteSoChuc= Resources.Load(duongDan+soHangChuc,typeof(Sprite)) as Sprite ;
			Sprite spriteSoTram= Resources.Load(duongDan+soHangTram,typeof(Sprite)) as Sprite ;
			
			// Slots 4 to 6 mean a percentage, which goes to the scale bar instead of digit
			// sprites.
			if(vtBatDauMang!=4 && vtBatDauMang!=5 && vtBatDauMang!=6){
				// Units go into the start slot, tens into the next, hundreds into the third.
				viTriHThiSoMove[vtBatDauMang].GetComponent<SpriteRenderer>().sprite=spriteSoDon;	
				viTriHThiSoMove[vtBatDauMang+1].GetComponent<SpriteRenderer>().sprite=spriteSoChuc;	
				viTriHThiSoMove[vtBatDauMang+2].GetComponent<SpriteRenderer>().sprite=spriteSoTram;
			}else if(vtBatDauMang==4 ||vtBatDauMang==5 || vtBatDauMang==6 ){
				// The scale bar reads the percentage from LuuStatic.phanTramHoanThanh, not from
				// the digit sprites.
				LuuStatic.phanTramHoanThanh=min;
				scalePTHTScript.Scale();
				
			}
		}
		
	
		
		//so cua co mau to duoc hoan thanh ...
		private int xetCuaCoMauTo(){
			// Counts, out of mauCha[0..3], the two-digit entries whose two digit positions in
			// viTriMauNho both have no live object. Example: mauCha[0] = 23 looks up
			// viTriMauNho[2] and viTriMauNho[3]. The result ranges from 0 to 4.
			int demCuaCoMauToHoanThanh=0;
			GameObject  bienXet;
			GameObject  bienXet2;
			if(LuuStatic.mauCha[0]>=10){
				bienXet=  GameObject.Find(""+LuuStatic.viTriMauNho[LuuStatic.mauCha[0]/10]);
				bienXet2=  GameObject.Find(""+LuuStatic.viTriMauNho[LuuStatic.mauCha[0]%10]);
				
				if(!bienXet && !bienXet2){
					demCuaCoMauToHoanThanh++;
				}
			}
			
			if(LuuStatic.mauCha[1]>=10){
				bienXet=  GameObject.Find(""+LuuStatic.viTriMauNho[LuuStatic.mauCha[1]/10]);
				bienXet2=  GameObject.Find(""+LuuStatic.viTriMauNho[LuuStatic.mauCha[1]%10]);
				
				if(!bienXet && !bienXet2){
					demCuaCoMauToHoanThanh++;
					
				}
			}
			
			if(LuuStatic.mauCha[2]>=10){
				bienXet=  GameObject.Find(""+LuuStatic.viTriMauNho[LuuStatic.mauCha[2]/10]);
				bienXet2=  GameObject.Find(""+LuuStatic.viTriMauNho[LuuStatic.mauCha[2]%10]);
				
				if(!bienXet && !bienXet2){
					demCuaCoMauToHoanThanh++;
				}	
			}
			
			if(LuuStatic.mauCha[3]>=10){
				bienXet=  GameObject.Find(""+LuuStatic.viTriMauNho[LuuStatic.mauCha[3]/10]);
				bienXet2=  GameObject.Find(""+LuuStatic.viTriMauNho[LuuStatic.mauCha[3]%10]);
				
				if(!bienXet && !bienXet2){
					demCuaCoMauToHoanThanh++;
				}
				
			}
			
			return 	demCuaCoMauToHoanThanh;
		}
		
		//Xet xem man choi da hoan thanh chua
		public void CheckHoanThanh(){
			int  demSoMauDaMat=0;
			// Counts the entries 1 to countHoanThanh of kiemTraViTri that still name a live
			// object; index 0 is not checked.
			for(int i=1;i<=LuuStatic.countHoanThanh;i++){
				GameObject bienXet = GameObject.Find(""+LuuStatic.kiemTraViTri[i]);
				if(bienXet){
					demSoMauDaMat++;
				}
			}
			//neu giai di vong roi thi them cua
			demSoMauDaMat= demSoMauDaMat+LuuStatic.countMoveMin/2;
			
			
			//xet co mau to dac biet
				if(LuuStatic.countMoveMin%2==0 && LuuStatic.mauCha[1]>=10){
				
					// Each call scans the scene again. A result of 2 adds one and 0 removes one;
					// 1, 3 or 4 leave the count unchanged.
					if( xetCuaCoMauTo()==2){
						demSoMauDaMat++;
					}
					
					
					if( xetCuaCoMauTo()==0){
						demSoMauDaMat--;
					}
				
				//xet 2 xe duoi cung khi choi xong
				//lua theo mau xa ngang
				demSoMauDaMat =demSoMauDaMat-FixLoiHoanThanh(0);
					
				//lua theo mau doc
				demSoMauDaMat =demSoMauDaMat-FixLoiHoanThanh(1);	
				}
				else if( LuuStatic.countMoveMin%2==1 ){
					//xet xe dung duoi cung
					if(demSoMauDaMat == LuuStatic.countHoanThanh-1){
						// Only when the count is exactly one short of countHoanThanh are the
						// finished large-colour pairs added.
						demSoMauDaMat =demSoMauDaMat+xetCuaCoMauTo();
					}
					
					//xet con tre cua tren
					demSoMauDaMat =demSoMauDaMat-FixLoiHoanThanh(0);
					
				}
			
			
			// With countHoanThanh 0 this float gives NaN or infinity, which falls to the else
			// branch. The guards there leave phanTramHT at 0.
			float phanTramHoanThanh = (demSoMauDaMat*100f)/(LuuStatic.countHoanThanh);
			int phanTramHT=0;
			
			if(phanTramHoanThanh<(LuuStatic.PHANTRAMHOANTHANH)){
					if(LuuStatic.countHoanThanh!=0){
						// Below the threshold, one is taken off the integer percent: 9 of 10 shows
						// 89, so the bar stays under the threshold until it is met.
						phanTramHT=(demSoMauDaMat*100)/(LuuStatic.countHoanThanh)-1;
					}
			}else{
					if(LuuStatic.countHoanThanh!=0){
						// At or above the threshold, the value is clamped to PHANTRAMHOANTHANH
						// itself.
						phanTramHT=(LuuStatic.PHANTRAMHOANTHANH);
					}
			}
			
			
			//Hien thi por cent 
			if(phanTramHT >=2){
				hienThiMove(phanTramHT,4);
			}
			
			// Xu ly mat mauf con trong
			GameObject timMauTrong = GameObject.Find("Fill-2(Clone)");
			
			//hoan thanh
			if(phanTramHT>=LuuStatic.PHANTRAMHOANTHANH && LuuStatic.level < 100 && !timMauTrong) {
				
				// Below level 100, the next level in the same column is saved. SetLevelSenceLevel
				// records the best level, and isKhoa is set after ResetStatic clears the statics.
				LuuStatic.level++;
				PlayerPrefs.SetInt("Colum",LuuStatic.columManDangChoi);
				PlayerPrefs.SetInt("Level",LuuStatic.level);
				PlayerPrefs.SetInt("BatDau",1);
				SetLevelSenceLevel();
				luuStaticScript.ResetStatic();
				LuuStatic.isKhoa = true;

				//hien thi bang ket qua
				GameObject mainCamera = GameObject.Find("Main Camera");
				// The result menu is placed at the camera's x and y, with z 10.
				Instantiate(manuFirtInResult,new Vector3(mainCamera.transform.position.x,mainCamera.transform.position.y,10f),Quaternion.identity);
				
				// Am thanh ket thuc
				Instantiate(soundResult,transform.position,Quaternion.identity);

				
			} else if(phanTramHT>=LuuStatic.PHANTRAMHOANTHANH && LuuStatic.level >= 100 && !timMauTrong ) {
				
				// From level 100, play moves to the next column count at level 1.
				// SetLevelSenceLevel has keys only for columns 5 to 12.
				LuuStatic.columManDangChoi++;
				LuuStatic.level=1;
				PlayerPrefs.SetInt("Colum",LuuStatic.columManDangChoi);
				PlayerPrefs.SetInt("Level",LuuStatic.level);
				PlayerPrefs.SetInt("BatDau",1);
				SetLevelSenceLevel();
				luuStaticScript.ResetStatic();
				LuuStatic.isKhoa = true;

				//hien thi bang ket qua
				GameObject mainCamera = GameObject.Find("Main Camera");
				Instantiate(manuFirtInResult,new Vector3(mainCamera.transform.position.x,mainCamera.transform.position.y,10f),Quaternion.identity);
				
				// Am thanh ket thuc
				Instantiate(soundResult,transform.position,Quaternion.identity);
				
			}
		}
		
		// Fix loi dac biet xet cac xe to treen cung voi cau mau to
		private  int FixLoiHoanThanh(int a){
			
			// Returns 1 only when both "MauChaHienThi" plus mauCha[a] and the object named
			// viTriMauCha[a] exist and the ChonMau2 count is exactly 1. CheckHoanThanh passes a as
			// 0 or 1.
			GameObject timMau = GameObject.Find("MauChaHienThi"+LuuStatic.mauCha[a]);
			GameObject viTriXet = GameObject.Find(""+ LuuStatic.viTriMauCha[a]);
			
			if(viTriXet &&  timMau){
				ChonMau2 laySoMauChonDuoc =timMau.GetComponent<ChonMau2>();
				if(laySoMauChonDuoc.demSoMauDaNhan==1 ){
					return 1;
				}
			}
			return 0;
		}
		
		private void SetLevelSenceLevel(){
			
			// Keeps the best level per column under "Level" plus the column number written twice,
			// for example "Level77". It only raises the value; columns outside 5 to 12 save
			// nothing.
			int tam=PlayerPrefs.GetInt("Level");
			switch(PlayerPrefs.GetInt("Colum")){
			case 5:
				if(PlayerPrefs.GetInt("Level")>PlayerPrefs.GetInt("Level55")){
					PlayerPrefs.SetInt("Level55",tam);
				}
				break;
				
			case 6:
				if(PlayerPrefs.GetInt("Level")>PlayerPrefs.GetInt("Level66")){
					PlayerPrefs.SetInt("Level66",tam);
				}
				break;
				
			case 7:
				if(PlayerPrefs.GetInt("Level")>PlayerPrefs.GetInt("Level77")){
					PlayerPrefs.SetInt("Level77",tam);
				}
				break;
				
			case 8:
				if(PlayerPrefs.GetInt("Level")>PlayerPrefs.GetInt("Level88")){
					PlayerPrefs.SetInt("Level88",tam);
				}
				break;
				
			case 9:
				if(PlayerPrefs.GetInt("Level")>PlayerPrefs.GetInt("Level99")){
					PlayerPrefs.SetInt("Level99",tam);
				}
				break;
			case 10:
				if(PlayerPrefs.GetInt("Level")>PlayerPrefs.GetInt("Level1010")){
					PlayerPrefs.SetInt("Level1010",tam);
				}
				break;
			case 11:
				if(PlayerPrefs.GetInt("Level")>PlayerPrefs.GetInt("Level1111")){
					PlayerPrefs.SetInt("Level1111",tam);
				}
				break;
			case 12:
				if(PlayerPrefs.GetInt("Level")>PlayerPrefs.GetInt("Level1212")){
					PlayerPrefs.SetInt("Level1212",tam);
				}
				break;
			}
		}
		
		
		
		//Hien thi mau den dau mu ten
		public void  HienThiMau(int x,int y,int mau) {
			
			
			// Cell code: x 3, y 4 gives 34.
			LuuStatic.viTriBatDauDes = x*10+y;
			int mauHienThi = mau;
			if(mau>10){
				mauHienThi = 10;
			}
			
			// Position is the grid index times kieuScale / VITRI_MAU, rotated by huongDi about z.
			Instantiate(mauDuongDiHienThi[mauHienThi],new Vector3(x*LuuStatic.kieuScale/LuuStatic.VITRI_MAU,y*LuuStatic.kieuScale / LuuStatic.VITRI_MAU,0),Quaternion.Euler(0f,0f,LuuStatic.huongDi));
			
			// kieu 1 tells the bridges a piece was added, with the colour's current thuTuMau as
			// its order.
			KiemTraResetMauTrenCau(mau,x*10+y,LuuStatic.thuTuMau[mau],1);
			
		}
		
		
		
		
		// xoa xung quanh ...
		public void  DesTroyHienThiMau(int tuBatDau,int kieu,int mau) {
			
			//Bat dau tu vi tri nao that ra xoa hoac doi mau
			int viTriXuatPhat;
			// Scans indexes from tuBatDau + kieu up to SO_CHINH - tuBatDau - 1 inclusive; the loop
			// is empty when the start passes that end.
			viTriXuatPhat=LuuStatic.SO_CHINH- tuBatDau-1;  
			
			int soDacBiet=1;
			// Names are mau * soDacBiet + i. Single-digit colours use SO_CHINH. A colour equal to
			// a mauCha entry divides that entry's constant by it, so mauCha[0] = 23 gives 7000/23
			// = 304 and names 6992 + i. Any other colour keeps 1.
			if(mau<10){
				soDacBiet=LuuStatic.SO_CHINH;
			}else if(LuuStatic.mauCha[0]==mau){
				soDacBiet=7000/LuuStatic.mauCha[0];
			}else if(LuuStatic.mauCha[1]==mau){
				soDacBiet=7700/LuuStatic.mauCha[1];
			}else if(LuuStatic.mauCha[2]==mau){
				soDacBiet=8400/LuuStatic.mauCha[2];
			}else if(LuuStatic.mauCha[3]==mau){
				soDacBiet=9100/LuuStatic.mauCha[3];
			}
			
			for(int i=tuBatDau+kieu;i<=viTriXuatPhat;i++){
				GameObject timMauDeXoa = GameObject.Find(""+(mau*soDacBiet+i));
				if(timMauDeXoa){
					// One order step is removed per destroyed piece, never below 0.
					if(LuuStatic.thuTuMau[mau]>=1){
						LuuStatic.thuTuMau[mau]--;
					}
					
					MauThayDoi laySotem = timMauDeXoa.GetComponent<MauThayDoi>();
					
					//reset cac mau tren cau de to
					KiemTraResetMauTrenCau(mau,laySotem.viTri,LuuStatic.thuTuMau[mau],0);
					KiemTraResetMauTrenCau(0,0,0,10);
					
					Destroy(timMauDeXoa.gameObject);
				}
			}
			
				
			//tra ve vi tri ban dau
			if(mau<10){
				ResetThuTu(mau);
			}else{
				ResetThuTuMauTo(mau);
			}
		}
			
		
		/// <summary>
		/// Looks for names mau*SO_CHINH+1 upward and stops at the first live one. Only a scan that
		/// runs up to SO_CHINH sets thuTuMau[mau] to 0.
		/// </summary>
		private void ResetThuTu(int mau){
			int demAA=1;
			GameObject bienXet = GameObject.Find(""+(mau*LuuStatic.SO_CHINH+demAA));
			while(!bienXet && demAA<LuuStatic.SO_CHINH){
				demAA++;
				bienXet= GameObject.Find(""+(mau*LuuStatic.SO_CHINH+demAA));
			}
			if( demAA==LuuStatic.SO_CHINH){
				LuuStatic.thuTuMau[mau]=0;
			}
		}
		
		private void ResetThuTuMauTo(int mau){
			int demAA=1;
			GameObject bienXet = GameObject.Find(""+(mau*LuuStatic.SO_CHINH+demAA));
			// Also checks names built from the tens and units digits: mau 23 checks 23*S+k, 2*S+k
			// and 3*S+k, all with SO_CHINH as S. A live object under any of the three stops the
			// scan.
			GameObject bienXet2 = GameObject.Find(""+(mau/10*LuuStatic.SO_CHINH+demAA));
			GameObject bienXet3= GameObject.Find(""+(mau%10*LuuStatic.SO_CHINH+demAA));
			while(!bienXet && !bienXet2 && !bienXet3 && demAA<LuuStatic.SO_CHINH){
				demAA++;
				bienXet= GameObject.Find(""+(mau*LuuStatic.SO_CHINH+demAA));
				bienXet2= GameObject.Find(""+(mau/10*LuuStatic.SO_CHINH+demAA));
				bienXet3= GameObject.Find(""+(mau%10*LuuStatic.SO_CHINH+demAA));
			}
			if( demAA==LuuStatic.SO_CHINH){
				LuuStatic.thuTuMau[mau]=0;
			}
			
		}
		
		//reset lai mau xe de mau to khi xoa
		private void KiemTraResetMauTrenCau(int mau,int viTriXet,int thuTu,int kieu){
			
			GameObject bienXet;
			
			// Up to four bridges, CauDeToMau1 to CauDeToMau4, each optional. kieu 10 runs
			// XuLyMauTo; any other kieu is passed on to ResetMauDuaViTri.
			bienXet = GameObject.Find("CauDeToMau1");
			if(bienXet){
				ToMau bienXetMau = bienXet.GetComponent<ToMau>();
				if(kieu!=10){
					bienXetMau.ResetMauDuaViTri(viTriXet,mau,thuTu,kieu);
				}else{
					bienXetMau.XuLyMauTo();
				}
				
			}
			bienXet = GameObject.Find("CauDeToMau2");
			if(bienXet){
				ToMau bienXetMau = bienXet.GetComponent<ToMau>();
				if(kieu!=10){
					bienXetMau.ResetMauDuaViTri(viTriXet,mau,thuTu,kieu);
				}else{
					bienXetMau.XuLyMauTo();
				}
				
			}
			bienXet = GameObject.Find("CauDeToMau3");
			if(bienXet){
				ToMau bienXetMau = bienXet.GetComponent<ToMau>();
				if(kieu!=10){
					bienXetMau.ResetMauDuaViTri(viTriXet,mau,thuTu,kieu);
				}else{
					bienXetMau.XuLyMauTo();
				}
				
			}
			bienXet = GameObject.Find("CauDeToMau4");
			if(bienXet){
				ToMau bienXetMau = bienXet.GetComponent<ToMau>();
				if(kieu!=10){
					bienXetMau.ResetMauDuaViTri(viTriXet,mau,thuTu,kieu);
				}else{
					bienXetMau.XuLyMauTo();
				}				
				
			}		
		}
		
		//doi Mau 
		public void  DoiMau(int tuBatDau,int kieu,int mauDeTim,int mauDeThayDoi) {
			
			//bat dau 
			int viTriXuatPhat;
			// Uses the same index range and naming rule as DesTroyHienThiMau, but recolours pieces
			// through ToMauHay instead of destroying them, and leaves thuTuMau unchanged.
			viTriXuatPhat=LuuStatic.SO_CHINH- tuBatDau-1;
			
			
			
			int soDacBiet=1;
			if(mauDeTim<10){
				soDacBiet=LuuStatic.SO_CHINH;
			}else if(LuuStatic.mauCha[0]==mauDeTim){
				soDacBiet=7000/LuuStatic.mauCha[0];
			}else if(LuuStatic.mauCha[1]==mauDeTim){
				soDacBiet=7700/LuuStatic.mauCha[1];
			}else if(LuuStatic.mauCha[2]==mauDeTim){
				soDacBiet=8400/LuuStatic.mauCha[2];
			}else if(LuuStatic.mauCha[3]==mauDeTim){
				soDacBiet=9100/LuuStatic.mauCha[3];
			}
			
			for(int i=tuBatDau+kieu;i<=viTriXuatPhat;i++){
				GameObject bienDeXuLy = GameObject.Find(""+(mauDeTim*soDacBiet+i));
				if(bienDeXuLy){
					MauThayDoi laySotem = bienDeXuLy.GetComponent<MauThayDoi>();
					laySotem.ToMauHay(mauDeThayDoi);
				}
			}
			
			//doi ve ban dau
			KiemTraResetMauTrenCau(0,0,0,10);
		}
		

		
		// xet xem noi dc ve de ve mau tiep theo 
		public void ViTriDuocOverTiep(int huongChon){
			// Slot 1 is the code with x minus 1, slot 2 with y plus 1, slot 3 with x plus 1 and
			// slot 4 with y minus 1; -100 marks a closed slot. For viTriMouse 34, case 0 gives 24,
			// 35, 44 and 33. Cases 13 and 24 open two opposite slots, and 100 closes all four. Any
			// other value leaves the array unchanged, and slot 0 is never written.
			switch(huongChon){
			case 0:
				LuuStatic.viTriDuocClickTiep[1] =(LuuStatic.viTriMouse/10-1)*10+LuuStatic.viTriMouse%10 ;
				LuuStatic.viTriDuocClickTiep[2] =LuuStatic.viTriMouse+1;
				LuuStatic.viTriDuocClickTiep[3] =(LuuStatic.viTriMouse/10+1)*10+LuuStatic.viTriMouse%10;
				LuuStatic.viTriDuocClickTiep[4] =LuuStatic.viTriMouse-1;
				break;
			case 1:
				LuuStatic.viTriDuocClickTiep[1] =(LuuStatic.viTriMouse/10-1)*10+LuuStatic.viTriMouse%10 ;
				LuuStatic.viTriDuocClickTiep[2] =-100;
				LuuStatic.viTriDuocClickTiep[3] =-100;
				LuuStatic.viTriDuocClickTiep[4] =-100;
				break;
			case 2:
				LuuStatic.viTriDuocClickTiep[2] =LuuStatic.viTriMouse+1;
				LuuStatic.viTriDuocClickTiep[1] =-100;
				LuuStatic.viTriDuocClickTiep[3] =-100;
				LuuStatic.viTriDuocClickTiep[4] =-100;
				break;
			case 3:
				LuuStatic.viTriDuocClickTiep[3] =(LuuStatic.viTriMouse/10+1)*10+LuuStatic.viTriMouse%10;
				LuuStatic.viTriDuocClickTiep[2] =-100;
				LuuStatic.viTriDuocClickTiep[1] =-100;
				LuuStatic.viTriDuocClickTiep[4] =-100;
				break;
			case 4:
				LuuStatic.viTriDuocClickTiep[4] =LuuStatic.viTriMouse-1;
				LuuStatic.viTriDuocClickTiep[2] =-100;
				LuuStatic.viTriDuocClickTiep[3] =-100;
				LuuStatic.viTriDuocClickTiep[1] =-100;
				break;
			case 13:
				LuuStatic.viTriDuocClickTiep[3] =(LuuStatic.viTriMouse/10+1)*10+LuuStatic.viTriMouse%10;
				LuuStatic.viTriDuocClickTiep[2] =-100;
				LuuStatic.viTriDuocClickTiep[1] =(LuuStatic.viTriMouse/10-1)*10+LuuStatic.viTriMouse%10;
				LuuStatic.viTriDuocClickTiep[4] =-100;
				break;
			case 24:
				LuuStatic.viTriDuocClickTiep[4] =LuuStatic.viTriMouse-1;
				LuuStatic.viTriDuocClickTiep[2] =LuuStatic.viTriMouse+1;
				LuuStatic.viTriDuocClickTiep[3] =-100;
				LuuStatic.viTriDuocClickTiep[1] =-100;
				break;
			case 100:
				LuuStatic.viTriDuocClickTiep[4] =-100;
				LuuStatic.viTriDuocClickTiep[2] =-100;
				LuuStatic.viTriDuocClickTiep[3] =-100;
				LuuStatic.viTriDuocClickTiep[1] =-100;
				break;
				
			}
		}
		
	}

}
