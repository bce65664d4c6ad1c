/*
 * Tracks the color shown at one numbered position. The position number comes from the CauSo object
 * of the current count, and this object renames itself so that ThanhNgangCanhCau can find it.
 * Start works out the left and right neighbor positions from that number. A 0.1-second timer
 * clears the color when both neighbors are gone and the mouse is elsewhere. XuLyMauTo takes the
 * shared color of two neighbors whose thuTu values are adjacent, ResetMauDuaViTri clears the color
 * by order value, and ToMauHay paints the sprite, using -1 for no color.
 */
using UnityEngine;

namespace Completed
{
	public class ToMau : MonoBehaviour
	{
        /// <summary>
        /// -1 means no color, because ToMauHay never stores 0.
        /// </summary>
        public int mau;
        public int cauCha;
        public int vTriThis;
        public int viTriCheck;
        public int demLanReset;
        public int vtTrai;
        public int vtPhai;

        /// <summary>
        /// Order marker captured while this object has no color; ResetMauDuaViTri matches it later
        /// to clear the color.
        /// </summary>
        int thuTuReset;

        float m1, m2, m3;

        /// <summary>
        /// Indexed by color code, so codes must be in 0–99; each slot holds thuTu + 1 from the
        /// latest ResetMauDuaViTri call for that color.
        /// </summary>
        int[] mauThuTuDeReset = new int[100];


        // Use this for initialization
        void Start ()
		{
            GameObject theCau = GameObject.Find("CauSo" + LuuStatic.demSoCau);
            if (theCau)
            {
                this.gameObject.name = "CauDeToMau" + LuuStatic.demSoCau;
                cauCha = LuuStatic.demSoCau;

                vTriThis = theCau.GetComponent<ChonTrenCau>().vTriThis;
            }

            // The tens digit moves by ±1 and the ones digit is kept, so vTriThis 34 gives vtPhai
            // 44 and vtTrai 24. This also runs when no CauSo object is found, using the inspector
            // value of vTriThis.
            vtPhai = (vTriThis / 10 + 1) * 10 + vTriThis % 10;
            vtTrai = (vTriThis / 10 - 1) * 10 + vTriThis % 10;
            mau = -1;
            demLanReset = 0;

            // The first check runs after 1 second and then every 0.1 seconds, called by method
            // name.
            InvokeRepeating("XuLyMauVanHienThiTrenCau", 1f, 0.1f);

        }

        public void ResetMauDuaViTri(int vt, int m, int thuTu, int kieuHienThi)
        {
            // This slot is written before either branch, so in the else branch the test is in
            // effect thuTuReset == thuTu + 1.
            mauThuTuDeReset[m] = thuTu + 1;
            if (kieuHienThi == 1)
            {
                if (vt == vtTrai ||  vt == vtPhai)
                {
                    if (mau == -1)
                    {
                        // Only an uncolored object next to vt captures the marker.
                        thuTuReset = mauThuTuDeReset[m];
                    }
                }
            }
            else
            {
                // For example, an earlier call with kieuHienThi 1 and thuTu 4 stored 5; a later
                // call with thuTu 4 and the current color then clears it.
                if (thuTuReset == mauThuTuDeReset[m])
                {
                    if (mau == m)
                    {
                        mau = -1;
                        // The color is cleared here directly, not through ToMauHay.
                        this.GetComponent<SpriteRenderer>().color = new Color(0, 0, 0);
                    }
                }
         
            }
        }

        //ham hien thi mau
        private void XuLyMauVanHienThiTrenCau()
        {
            GameObject viTriDoiT = GameObject.Find("" + vtTrai);
            GameObject viTriDoiP = GameObject.Find("" + vtPhai);
            // If either neighbor exists, or the mouse is over this position, the color is kept.
            if (!viTriDoiT && !viTriDoiP && LuuStatic.viTriMouse != vTriThis)
            {
                ToMauHay(0);
            }
        }

        public void XuLyMauTo()
        {
                    GameObject viTriDoiT = GameObject.Find("" + vtTrai);
                    GameObject viTriDoiP = GameObject.Find("" + vtPhai);
                    if (viTriDoiT && viTriDoiP)
                    {
                        MauThayDoi MTDT = viTriDoiT.GetComponent<MauThayDoi>();
                        MauThayDoi MTDP = viTriDoiP.GetComponent<MauThayDoi>();
                        // Both neighbors must share a color and have thuTu values one apart, such
                        // as 3 and 4; otherwise the color stays as it is.
                        if (MTDP.mau == MTDT.mau)
                        {
                            if (Mathf.Abs(MTDT.thuTu - MTDP.thuTu) == 1)
                            {
                                ToMauHay(MTDT.mau);
                            }
                        }

                    }
                    else
                    {
                        // The color is cleared only when a neighbor is missing and the mouse is
                        // not over this position.
                        if (LuuStatic.viTriMouse != vTriThis)
                        {
                            ToMauHay(0);
                        }
                    }
        }

        public void ToMauHay(int a)
        {
            mau = a;
            if (a == 0)
            {
                // 0 is stored as -1, whereas ThanhNgangCanhCau keeps 0.
                mau = -1;
            }

            // This is the same table as ThanhNgangCanhCau.ToMauThanhNgang, so changing one color
            // means changing both.
            switch (a)//1 xanh da troi, 2 cam, 3 vang, 4 xanh dac, 5 xanh la cay, 6 hong, 7 xam, 8 tim, 9 do
            {
               
                
                case 0:
                    {
                        m1 = 0;
                        m2 = 0;
                        m3 = 0;
                        break;
                    }
                case 1://xanh da troi
                    {
                        m1 = 0;
                        m2 = 255;
                        m3 = 255;
                        break;
                    }
                case 2://cam
                    {
                        m1 = 240;
                        m2 = 90;
                        m3 = 36;
                        break;
                    }
                case 3://vang
                    {
                        m1 = 255;
                        m2 = 200;
                        m3 = 60;
                        break;
                    }
                case 4://xanh dac
                    {
                        m1 = 15;
                        m2 = 105;
                        m3 = 200;
                        break;
                    }
                case 5://xanh la cay
                    {
                        m1 = 61;
                        m2 = 153;
                        m3 = 7;
                        break;
                    }
                case 6://hong
                    {
                        m1 = 255;
                        m2 = 0;
                        m3 = 85;
                        break;
                    }
                case 7://co xam
                    {
                        m1 = 102;
                        m2 = 102;
                        m3 = 102;
                        break;
                    }
                case 8://tim
                    {
                        m1 = 175;
                        m2 = 0;
                        m3 = 255;
                        break;
                    }
                case 9://do
                    {
                        m1 = 225;
                        m2 = 5;
                        m3 = 5;
                        break;
                    }
                default:
                    {
                        m1 = 255;
                        m2 = 255;
                        m3 = 255;
                        break;
                    }
            }
            // The float fields make this a division without truncation into Unity's 0–1 color
            // range.
            this.GetComponent<SpriteRenderer>().color = new Color(m1 / 255, m2 / 255, m3 / 255);
        }
    }
}
