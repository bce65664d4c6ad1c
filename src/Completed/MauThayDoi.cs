using UnityEngine;

namespace Completed
{
	/// <summary>
	/// Path piece. Start reads position, colour and direction from LuuStatic, so those must be set
	/// before it is instantiated.
	/// </summary>
	public class MauThayDoi : MonoBehaviour
	{
		public int loai;
		public int thuTu;
		public int viTri;
		public int soMauThuTu;
		public int mau;
		public int mauCha;
		public float Huong;


		private float m1;
		private float m2;
		private float m3;

		// Use this for initialization
		void Start()
		{
			//Lay vi tri ban dau
			viTri = LuuStatic.viTriBatDauDes;
			//Lay mau da di
			mau = LuuStatic.mauDuocChon;

			//Lay huong di
			Huong = LuuStatic.huongDi;

            //So sanh thu tu mau ngang voi thu tu cac thanhh phan cua mau dang xet


            if (loai == 0)
            { 
                // Only heads (loai 0) raise the per-colour counter, and thuTu is taken from it.
                LuuStatic.thuTuMau[mau]++;

				//Neu mau la mauCha se ta co debug thu tu
				if(mau > 10)
				{
					GameObject tMau;

					int tMauCha = 0;
					if(LuuStatic.mauCha[0] == mau)
					{
						// Name multiplier per endpoint slot, using integer division.
						tMauCha = 7000 / LuuStatic.mauCha[0];
					}
					else if(LuuStatic.mauCha[1] == mau)
					{
						tMauCha = 7700 / LuuStatic.mauCha[1];
					}
					else if(LuuStatic.mauCha[2] == mau)
					{
						tMauCha = 8400 / LuuStatic.mauCha[2];
					}
					else if(LuuStatic.mauCha[3] == mau)
					{
						tMauCha = 9100 / LuuStatic.mauCha[3];
					}

					//Tim (neu co) mau nho nhat dang luu
					int i = 1;
					// Scans i from 1 to SO_CHINH-1 for the first existing piece of this colour.
					tMau = GameObject.Find ("" + (mau * tMauCha + i));
					while (!tMau && i < LuuStatic.SO_CHINH) {
						i++;
						tMau = GameObject.Find ("" + (mau * tMauCha + i));
					}

					//Neu khong tim dc thuTu = 1
					if (i < LuuStatic.SO_CHINH) {

						if (tMau) {
							// The counter moves to the first gap after that run, then steps back
							// one if the piece just before it is missing.
							LuuStatic.thuTuMau [mau] = KiemTraThuTu (i, tMauCha, "duong");
						}

						//Neu tim dc thu tu se kiem tra thu tu co mau cha
						tMau = GameObject.Find ("" + (mau * tMauCha + LuuStatic.thuTuMau [mau] - 1));
						if (!tMau) {
							LuuStatic.thuTuMau [mau]--;
						}
			
					}


				}

              

            }

            thuTu = LuuStatic.thuTuMau[mau];

            int nhan = 1;
            if (mau < 10)
            {
                nhan = LuuStatic.SO_CHINH;
            }
         
            else if(LuuStatic.mauCha[0] == mau)
		    {
                nhan = 7000 / LuuStatic.mauCha[0];
            }
            else if(LuuStatic.mauCha[1] == mau)
		    {
                nhan = 7700 / LuuStatic.mauCha[1];
            }
            else if(LuuStatic.mauCha[2] == mau)
		    {
                nhan = 8400 / LuuStatic.mauCha[2];
            }
            else if(LuuStatic.mauCha[3] == mau)
		    {
                nhan = 9100 / LuuStatic.mauCha[3];
            }

            // Name key is colour*multiplier+order; for colours below 10 the multiplier is
            // SO_CHINH.
            soMauThuTu = (mau * nhan + thuTu);

            mauCha = 0;

            // mauCha is taken from the first piece of the same colour; an endpoint match overrides
            // it, and anything below 10 becomes 0.
            GameObject temp = GameObject.Find("" + (mau * nhan + 1));
            if (temp)
            {
                MauThayDoi tempScript = temp.GetComponent<MauThayDoi>();
                mauCha = tempScript.mauCha;
            }

            if(LuuStatic.mauCha[0] == mau)
		    {
                mauCha = LuuStatic.mauCha[0];
            }
            else if(LuuStatic.mauCha[1] == mau)
		    {
                mauCha = LuuStatic.mauCha[1];
            }
            else if(LuuStatic.mauCha[2] == mau)
		    {
                mauCha = LuuStatic.mauCha[2];
            }
            else if(LuuStatic.mauCha[3] == mau)
		    {
                mauCha = LuuStatic.mauCha[3];
            }

            if(mauCha < 10)
            {
                mauCha = 0;
            }

            //Gan ten la soMauThuTu
			if (loai == 0) {
				
				// Scale shrinks with the column count; 5 columns gives 1.
				transform.localScale = new Vector3 (5f/LuuStatic.columManDangChoi, 5f/LuuStatic.columManDangChoi, 0f);
				this.gameObject.name = "" + (soMauThuTu);
			}



            //Kiem tra neu khong phai mau dau thi se find mau theo vi tri
            if (loai != 0) {
				//Neu khong bi loi thuTu thi set theo viTri
				if (!LuuStatic.isFixLoiThuTu) {
				
					this.gameObject.name = "" + (viTri);
				
				} else {
					viTri = LuuStatic.viTriMauBatDauDes [soMauThuTu];
					this.gameObject.name = "" + (viTri);

					//Sau khi load lai thi se tat
					Invoke ("FixLoiThuTuBDS", 0.2f);
				}
		
			}

		if (loai == 1 && viTri != 0) {
		
			// Hides pieces on side slots 1,3,...,11 when the heading matches.
			if ((viTri == LuuStatic.viTriCanhCau [1] && Huong == 0)
			    || (viTri == LuuStatic.viTriCanhCau [3] && Huong == 180f)
			    || (viTri == LuuStatic.viTriCanhCau [5] && Huong == 0)
			    || (viTri == LuuStatic.viTriCanhCau [7] && Huong == 180f)
			    || (viTri == LuuStatic.viTriCanhCau [9] && Huong == 0)
			    || (viTri == LuuStatic.viTriCanhCau [11] && Huong == 180f)
			   ) {
			
				this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			}
		}
		}

		int KiemTraThuTu(int thuTuKiemTra, int kieuNhan, string kieuTim)
		{
			// "duong" scans forward to the first missing order; otherwise it scans backward,
			// stopping at 1.
			GameObject temp = GameObject.Find ("" + (mau * kieuNhan + thuTuKiemTra));
			int i = thuTuKiemTra;
			if (kieuTim == "duong") {//tim phia sau
				while (temp) {
					i++;
					temp = GameObject.Find ("" + (mau * kieuNhan + i));
				}
			} else {//tim phia truoc
				while (temp && i > 1) {
					i--;
					temp = GameObject.Find ("" + (mau * kieuNhan + i));
				}
			}
			return i;
		}

		//Fix loi khi load lai thu tu
		void FixLoiThuTuBDS()
		{
			LuuStatic.isFixLoiThuTu = false;
			
			CancelInvoke ("FixLoiThuTuBDS");
		}

		//To mau goc, va nhan kieu gi thuTu se la kieu do
		//a is mau duoc chon
		public void ToMauHay(int a)
		{
			//Neu mau chon la nut dau ( mauGoc0 ) gam no no vao mau nao
			if (loai == 0) {
				// A head also repaints the piece named by its cell.
				GameObject temp = GameObject.Find ("" + viTri);
				if (temp) {
					MauThayDoi tempTMDScript = temp.GetComponent<MauThayDoi> ();
					tempTMDScript.ToMauHay (a);
				}
			}

			switch (a) {

			case 0:
				m1 = 0f;
				m2 = 255f;
				m3 = 255f;
				break;

			case 1:
				m1 = 0f;
				m2 = 255f;
				m3 = 255f;
				break;

			case 2:
				m1 = 240f;
				m2 = 90f;
				m3 = 36f;
				break;

			case 3:
				m1 = 255f;
				m2 = 200f;
				m3 = 60f;
				break;

			case 4:
				m1 = 15f;
				m2 = 105f;
				m3 = 200f;
				break;

			case 5:
				m1 = 61f;
				m2 = 153f;
				m3 = 7f;
				break;

			case 6:
				m1 = 255f;
				m2 = 0f;
				m3 = 85f;
				break;

			case 7:
				m1 = 102f;
				m2 = 102f;
				m3 = 102f;
				break;

			case 8:
				m1 = 175f;
				m2 = 0f;
				m3 = 255f;
				break;

			case 9:
				m1 = 225f;
				m2 = 5f;
				m3 = 5f;
				break;

			default:
				m1 = 255f;
				m2 = 255f;
				m3 = 255f;
				break;
			}

			//Set thu tu dung
			if (a <= 10) {
				int nhan = 1;

				if (a < 10) {
					nhan = LuuStatic.SO_CHINH;
				} else if (LuuStatic.mauCha [0] == mau) {
					nhan = 7000 / LuuStatic.mauCha [0];
				} else if (LuuStatic.mauCha [1] == mau) {
					nhan = 7700 / LuuStatic.mauCha [1];
				} else if (LuuStatic.mauCha [2] == mau) {
					nhan = 8400 / LuuStatic.mauCha [2];
				} else if (LuuStatic.mauCha [3] == mau) {
					nhan = 9100 / LuuStatic.mauCha [3];
				}

				soMauThuTu = (a * nhan + thuTu);
				mau = a;
			} else {
				soMauThuTu = (mauCha * 100 + thuTu);
				mau = mauCha;
			}


            //Gan ten la soMauThuTu
			if (loai == 0)
			{
				int nhan = 1;
				if (a < 10)
				{
					nhan = LuuStatic.SO_CHINH;
				}

				else if (LuuStatic.mauCha [0] == mau) {
					nhan = 7000 / LuuStatic.mauCha [0];
				} else if (LuuStatic.mauCha [1] == mau) {
					nhan = 7700 / LuuStatic.mauCha [1];
				} else if (LuuStatic.mauCha [2] == mau && mau != 0) {
					nhan = 8400 / LuuStatic.mauCha [2];
				} else if (LuuStatic.mauCha [3] == mau) {
					nhan = 9100 / LuuStatic.mauCha [3];
				}
			
			this.gameObject.name = "" + (a * nhan + thuTu);
			}



			// Opaque colour; unknown values give white.
			this.GetComponent<SpriteRenderer> ().color = new Color (m1/255f, m2/255f, m3/255f);

		}
	}
}
