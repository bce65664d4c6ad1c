using UnityEngine;

namespace Completed
{
	/// <summary>
	/// Bridge cell. At start it registers its cell and its four neighbour cells in LuuStatic, then
	/// handles click, hover and exit on the bridge.
	/// </summary>
	public class ChonTrenCau : MonoBehaviour
	{
		public GameObject soundClickDown;
        public GameObject soundOver;
        private GameManager gameManagerScript;

        private GameObject timMauTaiVTT;
		private GameObject tCauToMau;


		public int cauSo;
		private int vtX;
		private int vtY;
		public int vTriThis;
		private bool isStay;
		private int m1;
		private int m2;
		private int m3;

        void Start()
		{
			GameObject gameManage = GameObject.Find ("GameManager");
			gameManagerScript = gameManage.GetComponent<GameManager> ();

			// Grid coordinate from world position; the +0.1f stops a value just under a whole
			// number from truncating down one cell.
			vtX  =(int)( transform.position.x  * LuuStatic.VITRI_MAU/LuuStatic.kieuScale + 0.1f );
			vtY =(int)( transform.position.y * LuuStatic.VITRI_MAU/LuuStatic.kieuScale + 0.1f );

			// Cell key packs column and row as vtX*10+vtY, e.g. (3,4) gives 34; this only holds
			// while both stay in 0..9.
			vTriThis = vtX * 10 +vtY;
			// Counters are raised before writing, so these arrays fill from index 1 and slot 0 is
			// never written here.
			LuuStatic.countHoanThanh ++;
			LuuStatic.kiemTraViTri[LuuStatic.countHoanThanh] = vTriThis;

			LuuStatic.demSoCau ++;
			LuuStatic.viTriCau[LuuStatic.demSoCau] = vTriThis;
			// cauSo is the 1-based order in which bridges ran Start; the "CauDeToMau" and
			// "ThanhNgangCanhCau" lookups depend on it.
			cauSo = LuuStatic.demSoCau;
			this.gameObject.name = "CauSo" + cauSo;

			//Gan vi tri quanh cau vao mang
			//CanhDuoi
			LuuStatic.demSoCanhCau ++;
			// Four neighbours per bridge go in order below, right, above, left, so bridge n uses
			// slots 4n-3..4n. For bridge 34 that is 24, 35, 44, 33. MauThayDoi reads the odd slots
			// and relies on this order.
			LuuStatic.viTriCanhCau [LuuStatic.demSoCanhCau] = ((vTriThis / 10) - 1) * 10 +(vTriThis % 10);
			//CanhPhai
			LuuStatic.demSoCanhCau ++;
			LuuStatic.viTriCanhCau [LuuStatic.demSoCanhCau] = vTriThis  + 1;
			//CanhTren
			LuuStatic.demSoCanhCau ++;
			LuuStatic.viTriCanhCau [LuuStatic.demSoCanhCau] = ((vTriThis / 10) + 1) * 10 +(vTriThis % 10)  ;
			//CanhTrai
			LuuStatic.demSoCanhCau ++;
			LuuStatic.viTriCanhCau [LuuStatic.demSoCanhCau] = vTriThis  - 1;
		}

		//Kiem tra huong toi cau tren duoi
		bool XacDinhHuongDenCauTrenDuoiLaTrue()
		{
			// True when the pointer cell is vTriThis±1, the same column one row above or below.
			Debug.Log ("Vi Tri Chuot: " + LuuStatic.viTriMouse + 
                 " vi tri cau so 4: " + ( vTriThis - 1 ) + " vi tri cau so 2: " + ( vTriThis + 1 ) );
			//kiem tra vi tri chuot dang over den tren 10x10
		
			if ( LuuStatic.viTriMouse == ( vTriThis + 1 ) 
                || LuuStatic.viTriMouse == ( vTriThis - 1 ) ) {

				return true;
			} else {
				return false;
			}
		}

		//Kiem tra xem Cau duoc la mau gi
		bool isDuocClick()
		{
			// Clickable only when the paint object exists and holds a colour other than -1; as a
			// side effect the selected colour becomes that colour.
			tCauToMau = GameObject.Find ("CauDeToMau" + cauSo);
			if (tCauToMau) {
				ToMau tCauTomauScript = tCauToMau.GetComponent<ToMau>();
				if (tCauTomauScript.mau != -1) {
					LuuStatic.mauDuocChon = tCauTomauScript.mau;
					return true;
				} else {
					return false;
				}
			} else {
				return false;
			}
		}

		//Tim vi tri cau so 1,3 hoac 2,4
		int TimViTriCauSo()
		{
			// Compares the tens digits: pointer column one greater than the bridge gives 3,
			// anything else gives 1. Bridge 34 with pointer 44 gives 3.
			if ((((LuuStatic.viTriMouse - LuuStatic.viTriMouse % 10) / 10) - ((vTriThis - vTriThis % 10) / 10)) == 1) {
				return 3;
			} else {
				return 1;
			}

		}

		//Ket thuc than animation
		void OnMouseUp()
		{
			// While locked, release does nothing and isClickDown keeps its value.
			if (LuuStatic.isKhoa == false) {
				LuuStatic.isClickDown = false;
				gameManagerScript.hienThiMove (0,0);

				gameManagerScript.CheckHoanThanh ();
			}
		}



		//Lay thong so cua cua maudc chon
		void ThongSoMauDuocChon1(int a)
		{
			// Maps colour 1..9 to RGB bytes; any other value gives 0,0,0, which LuotMove shows as
			// translucent white. Setting isClickDown here starts the pointer marker.
			switch (a) {

			case 1:
				m1 = 0;
				m2 = 255;
				m3 = 255;
				break;

			case 2:
				m1 = 240;
				m2 = 90;
				m3 = 36;
				break;

			case 3:
				m1 = 255;
				m2 = 200;
				m3 = 60;
				break;

			case 4:
				m1 = 15;
				m2 = 105;
				m3 = 200;
				break;

			case 5:
				m1 = 61;
				m2 = 153;
				m3 = 7;
				break;

			case 6:
				m1 = 255;
				m2 = 0;
				m3 = 85;
				break;

			case 7:
				m1 = 102;
				m2 = 102;
				m3 = 102;
				break;

			case 8:
				m1 = 175;
				m2 = 0;
				m3 = 255;
				break;

			case 9:
				m1 = 225;
				m2 = 5;
				m3 = 5;
				break;

			default:
				m1 = 0;
				m2 = 0;
				m3 = 0;
				break;
			}

			LuuStatic.m1 = m1;
			LuuStatic.m2 = m2;
			LuuStatic.m3 = m3;
			LuuStatic.isClickDown = true;

		}

	
		void OnMouseDown()
		{
			// The help overlay blocks every click until HelpClickDown clears isKhoaHelp.
			if (LuuStatic.isKhoaHelp == false) {

				if (isDuocClick () == true && LuuStatic.isKhoa == false) {
					GameObject tMau = GameObject.Find ("" + (vTriThis));
					if (tMau) {
						MauThayDoi tMauThayDoiScript = tMau.GetComponent<MauThayDoi>();
						// Counts a move only when the cell holds a different colour. The second
						// branch counts only when the newest piece of the selected colour has
						// mauCha below 10.
						if (tMauThayDoiScript.mau != LuuStatic.mauDuocChon 
							&& tMauThayDoiScript.mauCha < 10 ) {
							LuuStatic.countMovePlay ++;

						} else if (tMauThayDoiScript.mauCha > 10 
							&& tMauThayDoiScript.mau != LuuStatic.mauDuocChon) {

							// Name of the newest piece of the selected colour: colour*SO_CHINH
							// plus that colour's current count.
							GameObject tMauDuocChon = GameObject.Find ("" 
                                + (LuuStatic.mauDuocChon * LuuStatic.SO_CHINH + LuuStatic.thuTuMau[LuuStatic.mauDuocChon]) );
							if (tMauDuocChon) {
								MauThayDoi tMauDuocChonScript = tMauDuocChon.GetComponent<MauThayDoi> ();

								if (tMauDuocChonScript.mauCha < 10) {
									LuuStatic.isChiDeFixLoiMove = true;
									LuuStatic.countMovePlay ++;
								}
							}
						}
					}



					Instantiate (soundClickDown, transform.position, Quaternion.identity);

					//Tim cau 3 neu viTriMouse nho hon cau3(vTriThis), cua cau 1 neu viTrimouse lon hon vtriThis
					GameObject thanhNgangCauObj = GameObject.Find ("ThanhNgangCanhCau" +(cauSo * 10 + TimViTriCauSo()));
					if (thanhNgangCauObj) {
						ThanhNgangCanhCau thanhNgangCauScript = thanhNgangCauObj.GetComponent<ThanhNgangCanhCau> ();
						// Runs before the comparison, so the marker takes the bar's colour even
						// when it differs from the selected one.
						ThongSoMauDuocChon1 (thanhNgangCauScript.mau);


						if (thanhNgangCauScript.mau == LuuStatic.mauDuocChon) {
							DestroyMauTrenCau ();
						}
					}

					// viTriMouse must be set before ViTriDuocOverTiep so the next allowed cells
					// are taken around this bridge.
					LuuStatic.viTriMouse = vTriThis;
					//vTriChuot = nhan gia tri vi tri chuot
					gameManagerScript.ViTriDuocOverTiep (13);
					DoiMauThanhNgangCau ();

				} else if (LuuStatic.isKhoa) {
					// A click while locked reloads the level.
					gameManagerScript.LoadLai ();
				
				}
			}
		}

		void DestroyMauTo(MauThayDoi mauThayDoiScript, string mauhoi)
		{
			// "mau" clears by the piece's own colour; any other string clears by its mauCha.
			if (mauhoi == "mau") {
				gameManagerScript.DesTroyHienThiMau (1, 0, mauThayDoiScript.mau);

			} else {
				gameManagerScript.DesTroyHienThiMau (1, 0, mauThayDoiScript.mauCha);
			}
		}


        //Hien thi khi mouse over len
		void OnMouseOver()
		{
			// isStay lets this body run once per entry; OnMouseExit resets it.
			if (isDuocOver () && isStay == false && LuuStatic.isKhoa == false ) {
				Instantiate (soundOver, transform.position, Quaternion.identity);
				Debug.Log ("Truong hop Cau: ");
				isStay = true;

				//Xac dinh huong
				if (XacDinhHuongDenCauTrenDuoiLaTrue ()) {
					Debug.Log ("TrenDuoi");

					isStay = true;

					// Direction is set before HienThiMau because a new piece reads huongDi in its
					// Start.
					ChonHuongDeHienThi ();

					//Xem tai vtX vtY co mau nao
					GameObject tMau = GameObject.Find ("" + (vtX * 10 + vtY));
					// This key equals vTriThis.
					if (!tMau) {
						//Neu khong co thi hien thi mau
						gameManagerScript.HienThiMau (vtX, vtY, LuuStatic.mauDuocChon);
					}
					else {
						Debug.Log ("vi tri hien dang co mau vtX: " + vtX + " vtY " + vtY );

						MauThayDoi tMauThayDoiScript = tMau.GetComponent<MauThayDoi> ();
						//Khi mau dang hien tai khac mau dang over den


						if (LuuStatic.isMauTo == false) {
							//Khi viTri hien tai khac voi ten tai co mau sap chay
							//Xem vi tri co mauCha 

							if (tMauThayDoiScript.mau != LuuStatic.mauDuocChon) {
								//Neu co mau cha
								if (tMauThayDoiScript.mauCha != 0) {
									Debug.Log ("mau hien tai khac mau dang over den va xuat phat tu nut cha");
									XuLyMauXuatPhatTuMauCha (tMauThayDoiScript);
								}

								//Neu khong 
								else {
									//Xoa mau dang hien thi
									Debug.Log ("mau hien tai khac mau dang over den va khong xuat phat tu nut cha");

									gameManagerScript.DesTroyHienThiMau (tMauThayDoiScript.thuTu, 0, tMauThayDoiScript.mau);

									gameManagerScript.HienThiMau (vtX, vtY, LuuStatic.mauDuocChon);
								}
							} else {
								Debug.Log ("mau hien tai bang mau dang over den");

								//Ve lai hien tai
								gameManagerScript.DesTroyHienThiMau (tMauThayDoiScript.thuTu, 1, tMauThayDoiScript.mau);
							}

						}


					
					

						//Luot  ra mau nho
						else {
							Debug.Log ("luot ra mau nho");
							gameManagerScript.DesTroyHienThiMau (tMauThayDoiScript.thuTu, 1, tMauThayDoiScript.mau);

							// Leaving a small colour switches back to the stored luuMauTo and
							// clears the flag.
							gameManagerScript.DoiMau (0, 0, LuuStatic.mauDuocChon, LuuStatic.luuMauTo);

							LuuStatic.mauDuocChon = LuuStatic.luuMauTo;
							LuuStatic.isMauTo = false;
						}
					}


					LuuStatic.viTriMouse = vTriThis;
					//vTriChuot = nhan gia tri vi tri chuot
					gameManagerScript.ViTriDuocOverTiep (24);
				} 

				//Khi di chuyen ngang doc 
				else {
					Debug.Log ("TraiPhai");

					// A sideways crossing first trims the path running through the bridge
					// vertically, so both colours do not hold the bridge.
					DestroyMauTrenCau ();

					tCauToMau = GameObject.Find ("CauDeToMau" + cauSo);
					if (tCauToMau) {
						ToMau tToMau = tCauToMau.GetComponent<ToMau>();

						tToMau.ToMauHay (LuuStatic.mauDuocChon);
					}

					LuuStatic.viTriMouse = vTriThis;
					//vTriChuot = nhan gia tri vi tri chuot
					gameManagerScript.ViTriDuocOverTiep (13);
				}
			}
			// Runs on every hover frame, not just on entry, so the bar colours keep refreshing.
			DoiMauThanhNgangCau ();
		}

		void DoiMauThanhNgangCau()
		{
			// Only bars for bridges 1..4, sides 1 and 3, are refreshed.
			GameObject thanhNgangCauObj = GameObject.Find ("ThanhNgangCanhCau" + 11);
			if (thanhNgangCauObj) {
				ThanhNgangCanhCau thanhNgangCauScript = thanhNgangCauObj.GetComponent<ThanhNgangCanhCau> ();

				thanhNgangCauScript.DoiMauThanhNgang ();
			}

			thanhNgangCauObj = GameObject.Find ("ThanhNgangCanhCau" + 13);
			if (thanhNgangCauObj) {
				ThanhNgangCanhCau thanhNgangCauScript = thanhNgangCauObj.GetComponent<ThanhNgangCanhCau> ();

				thanhNgangCauScript.DoiMauThanhNgang ();
			}

			thanhNgangCauObj = GameObject.Find ("ThanhNgangCanhCau" + 21);
			if (thanhNgangCauObj) {
				ThanhNgangCanhCau thanhNgangCauScript = thanhNgangCauObj.GetComponent<ThanhNgangCanhCau> ();

				thanhNgangCauScript.DoiMauThanhNgang ();
			}

			thanhNgangCauObj = GameObject.Find ("ThanhNgangCanhCau" + 23);
			if (thanhNgangCauObj) {
				ThanhNgangCanhCau thanhNgangCauScript = thanhNgangCauObj.GetComponent<ThanhNgangCanhCau> ();

				thanhNgangCauScript.DoiMauThanhNgang ();
			}

			thanhNgangCauObj = GameObject.Find ("ThanhNgangCanhCau" + 31);
			if (thanhNgangCauObj) {
				ThanhNgangCanhCau thanhNgangCauScript = thanhNgangCauObj.GetComponent<ThanhNgangCanhCau> ();

				thanhNgangCauScript.DoiMauThanhNgang ();
			}

			thanhNgangCauObj = GameObject.Find ("ThanhNgangCanhCau" + 33);
			if (thanhNgangCauObj) {
				ThanhNgangCanhCau thanhNgangCauScript = thanhNgangCauObj.GetComponent<ThanhNgangCanhCau> ();

				thanhNgangCauScript.DoiMauThanhNgang ();
			}

			thanhNgangCauObj = GameObject.Find ("ThanhNgangCanhCau" + 41);
			if (thanhNgangCauObj) {
				ThanhNgangCanhCau thanhNgangCauScript = thanhNgangCauObj.GetComponent<ThanhNgangCanhCau> ();

				thanhNgangCauScript.DoiMauThanhNgang ();
			}

			thanhNgangCauObj = GameObject.Find ("ThanhNgangCanhCau" + 43);
			if (thanhNgangCauObj) {
				ThanhNgangCanhCau thanhNgangCauScript = thanhNgangCauObj.GetComponent<ThanhNgangCanhCau> ();

				thanhNgangCauScript.DoiMauThanhNgang ();
			}
		}

		//Destroy mau neu cau nam ngang
		void DestroyMauTrenCau()
		{
			// Cells one column to either side of the bridge in the same row.
			GameObject mau1 = GameObject.Find (""+ (((vTriThis / 10) - 1) * 10 + (vTriThis % 10)));
			GameObject mau2 = GameObject.Find ("" + (((vTriThis / 10) + 1) * 10 + ( vTriThis % 10 ) ) );
			GameObject cauToMau = GameObject.Find ("CauDeToMau" + cauSo);
			
			if (mau1 && mau2 && cauToMau) {
				MauThayDoi mau1Script = mau1.GetComponent<MauThayDoi> ();
				MauThayDoi mau2Script = mau2.GetComponent<MauThayDoi> ();
				ToMau cauToMauScript = cauToMau.GetComponent<ToMau> ();
				// Removes from the later piece (higher thuTu) only when both side cells and the
				// bridge share one non-zero colour.
				if (cauToMauScript.mau != 0 
					&& cauToMauScript.mau == mau1Script.mau 
					&& cauToMauScript.mau == mau2Script.mau 
					&& mau1Script.thuTu != mau2Script.thuTu ) {
					gameManagerScript.DesTroyHienThiMau (Mathf.Max (mau1Script.thuTu, mau2Script.thuTu), 0, mau2Script.mau);
				}
			}
		}

		//Xu ly khi xuat phat tu nut cha
		void XuLyMauXuatPhatTuMauCha(MauThayDoi mauThayDoiScript)
		{
			//Neu vi tri chuot dang over den la nut con, kiem tra nut chuot dang o do co mau cha khac min khong
			MauThayDoi tTempScript;
			// A MauThayDoi named by the pointer key means the pointer is on a path cell; otherwise
			// the cell is looked up among the endpoints in viTriMauCha.
			GameObject tTemp = GameObject.Find ("" + LuuStatic.viTriMouse);
			if (tTemp) {
				tTempScript = tTemp.GetComponent<MauThayDoi> ();
				//Neu khac mau cha
				if (tTempScript.mauCha != mauThayDoiScript.mauCha) {
					Khi2MauXuatPhatTu2MauChaKhacNhau (mauThayDoiScript);
				} 
				//Neu cung mau cha
				else {
					//Nho xoa mau cau 1 neu la mauCha, xoa lien cua 2 mauCha
					DestroyMauTo(mauThayDoiScript,"mau");
					//Xoa mau di de cac diem cha thuc hien dung doan code tren
					gameManagerScript.DesTroyHienThiMau (mauThayDoiScript.thuTu, 0, mauThayDoiScript.mau);

					gameManagerScript.DoiMau (0, 0, mauThayDoiScript.mau, mauThayDoiScript.mauCha);

					gameManagerScript.HienThiMau (vtX, vtY, LuuStatic.mauDuocChon);
				}
			
			
			}

			//Neu vi tri chuot dang over den la nut cha, kiem tra nut chuot dang o do co mau cha khac min khong
			else {
			
				//Neu vi tri dang == mauCha0, tim mauCha
				int mauChaTim = 0;
				// Only four endpoints are checked; no match leaves 0.
				if(LuuStatic.viTriMouse == LuuStatic.viTriMauCha[0]) {
					mauChaTim = LuuStatic.mauCha[0];

				}

				else if(LuuStatic.viTriMouse == LuuStatic.viTriMauCha[1]) {
					mauChaTim = LuuStatic.mauCha[1];
				}

				else if(LuuStatic.viTriMouse == LuuStatic.viTriMauCha[2]) {
					mauChaTim = LuuStatic.mauCha[2];
				}
				else if(LuuStatic.viTriMouse == LuuStatic.viTriMauCha[3]) {
					mauChaTim = LuuStatic.mauCha[3];
				}

				//Neu khong 
				if (mauChaTim != mauThayDoiScript.mauCha) {

					Khi2MauXuatPhatTu2MauChaKhacNhau (mauThayDoiScript);
				} else {
					//Nho xoa mau cau 1 neu la mauCha, xoa lien cua 2 mauCha
					DestroyMauTo(mauThayDoiScript,"mau");
					//Xoa mau di de cac diem cha thuc hien dung doan code tren
					gameManagerScript.DesTroyHienThiMau (mauThayDoiScript.thuTu, 0, mauThayDoiScript.mau);

					gameManagerScript.DoiMau (0, 0, mauThayDoiScript.mau, mauThayDoiScript.mauCha);

					gameManagerScript.HienThiMau (vtX, vtY, LuuStatic.mauDuocChon);
				}

			}
		
		}


		//Neu indo thuoc 2 mauChaKhacNhau
		void Khi2MauXuatPhatTu2MauChaKhacNhau(MauThayDoi mauThayDoiScript)
		{
			// Both outer branches run the same steps.
			if (LuuStatic.mauDuocChon > 10) {
				//Neu mauindo den tren la mauCha
				if (mauThayDoiScript.mau <= 10) {
					//Nho xoa mau cau 1 neu la mauCha
					DestroyMauTo(mauThayDoiScript,"mauCha");
					//Xoa mau di de cac diem cha thuc hien dung doan code tren
					gameManagerScript.DesTroyHienThiMau (mauThayDoiScript.thuTu, 0, mauThayDoiScript.mau);
					//Xoa mauDoi mau.mauCha thanh mauCha -> khong bi bat cheo
					gameManagerScript.DoiMau (0, 0, mauThayDoiScript.mau, mauThayDoiScript.mauCha);
					//Hien thi mau -> no mua nao nho mau -> se != nhau thuc hien xoe toa va hien thi lai mau nho
					gameManagerScript.HienThiMau (vtX, vtY, LuuStatic.mauDuocChon);
				} 
				//Neu mau den tren khong phai cha
				else {
					//Xoa mau di de cac diem cha thuc hien dung doan code tren
					gameManagerScript.DesTroyHienThiMau (mauThayDoiScript.thuTu, 0, mauThayDoiScript.mau);
					//Hien thi mau ay
					gameManagerScript.HienThiMau (vtX, vtY, LuuStatic.mauDuocChon);
				}
			} else {
				//Neu mauindo den tren la mauCha
				if (mauThayDoiScript.mau <= 10) {
					//Nho xoa mau cau 1 neu la mauCha
					DestroyMauTo(mauThayDoiScript,"mauCha");
					//Xoa mau di de cac diem cha thuc hien dung doan code tren
					gameManagerScript.DesTroyHienThiMau (mauThayDoiScript.thuTu, 0, mauThayDoiScript.mau);
					//Xoa mauDoi mau.mauCha thanh mauCha -> khong bi bat cheo
					gameManagerScript.DoiMau (0, 0, mauThayDoiScript.mau, mauThayDoiScript.mauCha);
					//Hien thi mau -> no mua nao nho mau -> se != nhau thuc hien xoe toa va hien thi lai mau nho
					gameManagerScript.HienThiMau (vtX, vtY, LuuStatic.mauDuocChon);
				} else {
					//Xoa mau di de cac diem cha thuc hien dung doan code tren
					gameManagerScript.DesTroyHienThiMau (mauThayDoiScript.thuTu, 0, mauThayDoiScript.mau);
					//Hien thi mau ay
					gameManagerScript.HienThiMau (vtX, vtY, LuuStatic.mauDuocChon);
				}
			}
		}

        void OnMouseExit()
        {

            isStay = false;
                
        }



        //Kiem tra mouse co duoc over o tren 10x10 khong
		bool isDuocOver()
		{
			
			// Only slots 1..4 of viTriDuocClickTiep are tested; slot 0 is ignored.
			if (vTriThis == LuuStatic.viTriDuocClickTiep[1]) {
				return true;

			} else if (vTriThis == LuuStatic.viTriDuocClickTiep[2]) {
				return true;

			} else if (vTriThis == LuuStatic.viTriDuocClickTiep[3]) {
				return true;			

			} else if (vTriThis == LuuStatic.viTriDuocClickTiep[4]) {
				return true;			
			
			} else {
				return false;			
			}
		}


        //Khi click xuat phat tu vi tri nao thi se hien thi sang vi tri khac
		void ChonHuongDeHienThi()
		{
			
				// Angle from the step away from the previous cell: +x gives 180, +y gives -90, -x
				// gives 0, -y gives 90. No match leaves huongDi unchanged.
				if (vtX == LuuStatic.viTriMouse/ 10 + 1 && vtY == LuuStatic.viTriMouse % 10) {//(viTriMouse / 10,viTriMouse % 10) + new Vector(1,0)
					LuuStatic.huongDi = 180f;
				} else if (vtX == LuuStatic.viTriMouse / 10 && vtY == LuuStatic.viTriMouse % 10 + 1) {//(viTriMouse / 10,viTriMouse % 10) + new Vector(0,1)
					LuuStatic.huongDi = -90f;
				} else if (vtX == LuuStatic.viTriMouse / 10 - 1 && vtY == LuuStatic.viTriMouse % 10) {//(viTriMouse / 10,viTriMouse % 10) + new Vector(-1,0)
					LuuStatic.huongDi = 0f;
				} else if (vtX == LuuStatic.viTriMouse / 10 && vtY == LuuStatic.viTriMouse % 10 - 1) {//(viTriMouse / 10,viTriMouse % 10) + new Vector(0,-1)
					LuuStatic.huongDi = 90f;
				}
			
		}
	}
}
