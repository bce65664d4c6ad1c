/*
 * Shows or hides a colored bar that belongs to the ToMau object of the current LuuStatic.demSoCau.
 * Start binds to that ToMau and copies its left and right neighbor positions. After that,
 * DoiMauThanhNgang runs every 0.9 seconds and looks up the MauThayDoi objects whose names are
 * those position numbers. ToMauThanhNgang then paints the bar in the ToMau color or hides it.
 * kieuViTri chooses which neighbor the bar checks first.
 */
using UnityEngine;

namespace Completed
{
	public class ThanhNgangCanhCau : MonoBehaviour
	{
        ToMau toMauScript;
        int viTriTrai, viTriPhai;
        /// <summary>
        /// A value of 1 makes the bar check the left neighbor first, and any other value checks the
        /// right neighbor first. The value is also the last digit of this object's name.
        /// </summary>
        public int kieuViTri;
        /// <summary>
        /// Holds the color code applied last, where 0 means the bar is hidden.
        /// </summary>
        public int mau;
        /// <summary>
        /// Scratch RGB components on a 0–255 scale, filled by ToMauThanhNgang.
        /// </summary>
        float m1, m2, m3;

		// Use this for initialization
		void Start ()
		{
            // ToMau.Start gives this name to its object and computes vtTrai and vtPhai in the same
            // call, so a match here means both positions are ready; without a match, toMauScript
            // stays null and both positions stay 0.
            GameObject theCau = GameObject.Find("CauDeToMau" + LuuStatic.demSoCau);
            if (theCau)
            {
                // For example, demSoCau 3 with kieuViTri 1 gives ThanhNgangCanhCau31, so each bar
                // of one count gets its own name.
                this.gameObject.name = "ThanhNgangCanhCau" + (LuuStatic.demSoCau * 10 + kieuViTri);
                toMauScript = theCau.GetComponent<ToMau>();
                viTriTrai = toMauScript.vtTrai;
                viTriPhai = toMauScript.vtPhai;
            }

            // The bar stays hidden until the first color check.
            this.GetComponent<SpriteRenderer>().enabled = false;
            // The first check runs after 3 seconds and then every 0.9 seconds; the call goes by
            // method name, so this string must stay in step with DoiMauThanhNgang.
            InvokeRepeating("DoiMauThanhNgang", 3f, 0.9f);
        }

        /// <summary>
        /// Neighbors are found by using their position number as the object name. The bar shows the
        /// ToMau color only when the first-checked neighbor already has it. The other neighbor can
        /// still hide the bar when it has the same color and its thuTu is not adjacent and is
        /// higher than the first neighbor's.
        /// </summary>
        public void DoiMauThanhNgang()
        {
            if (kieuViTri == 1)
            {
                GameObject cauDungTrai = GameObject.Find("" + viTriTrai);
                if (cauDungTrai)
                {
                    MauThayDoi mauDungTrai = cauDungTrai.GetComponent<MauThayDoi>();
                    // If the left neighbor has a different color from the ToMau object, the bar is
                    // hidden.
                    if (mauDungTrai.mau == toMauScript.mau)
                    {
                        GameObject cauDungPhai = GameObject.Find("" + viTriPhai);
                        if (cauDungPhai)
                        {
                            MauThayDoi mauDungPhai = cauDungPhai.GetComponent<MauThayDoi>();
                            // For example, left thuTu 5 and right thuTu 2 with the same color
                            // differ by 3 and left is higher, so the bar is shown; left 2 and
                            // right 5 hide it; left 4 and right 5 are adjacent, so the bar is
                            // shown.
                            if (Mathf.Abs(mauDungPhai.thuTu - mauDungTrai.thuTu) != 1 && mauDungPhai.mau == mauDungTrai.mau)
                            {
                                if (mauDungTrai.thuTu < mauDungPhai.thuTu)
                                {
                                    ToMauThanhNgang(0);
                                }
                                else
                                {
                                    ToMauThanhNgang(toMauScript.mau);
                                }
                            }
                            else
                            {
                                ToMauThanhNgang(toMauScript.mau);
                            }
                        }
                        else
                        {
                            // With no right neighbor, the left match alone is enough to show the
                            // bar.
                            ToMauThanhNgang(toMauScript.mau);
                        }
                    }
                    else
                    {
                        ToMauThanhNgang(0);
                    }
                }
                else
                {
                    ToMauThanhNgang(0);
                }
            }
            else
            {
                // This branch mirrors the one above, with right and left swapped.
                GameObject cauDungPhai = GameObject.Find("" + viTriPhai);
                if (cauDungPhai)
                {
                    MauThayDoi mauDungPhai = cauDungPhai.GetComponent<MauThayDoi>();
                    if (mauDungPhai.mau == toMauScript.mau)
                    {
                        GameObject cauDungTrai = GameObject.Find("" + viTriTrai);
                        if (cauDungTrai)
                        {
                            MauThayDoi mauDungTrai = cauDungTrai.GetComponent<MauThayDoi>();
                            if (Mathf.Abs(mauDungTrai.thuTu - mauDungPhai.thuTu) != 1 && mauDungTrai.mau == mauDungPhai.mau)
                            {
                                if (mauDungPhai.thuTu < mauDungTrai.thuTu)
                                {
                                    ToMauThanhNgang(0);
                                }
                                else
                                {
                                    ToMauThanhNgang(toMauScript.mau);
                                }
                            }
                            else
                            {
                                ToMauThanhNgang(toMauScript.mau);
                            }
                        }
                        else
                        {
                            ToMauThanhNgang(toMauScript.mau);
                        }
                    }
                    else
                    {
                        ToMauThanhNgang(0);
                    }
                }
                else
                {
                    ToMauThanhNgang(0);
                }
            }
        }

        /// <summary>
        /// The renderer is enabled only for nonzero a, so code 0 stays invisible even though it
        /// also sets black.
        /// </summary>
        void ToMauThanhNgang(int a)
        {
            mau = a;
            if (a == 0)
            {
                this.GetComponent<SpriteRenderer>().enabled = false;
            }
            else
            {
                this.GetComponent<SpriteRenderer>().enabled = true;
            }

            // Codes 1–9 each map to a fixed RGB triple, 0 maps to black and any other value maps
            // to white.
            switch (a)//1 xanh da troi, 2 cam, 3 vang, 4 xanh dac, 5 xanh lo cay, 6 hong, 7 xam, 8 tim, 9 do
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
            // m1 is a float, so m1 / 255 divides without truncation; code 2 gives about (0.94,
            // 0.35, 0.14).
            this.GetComponent<SpriteRenderer>().color = new Color(m1 / 255, m2 / 255, m3 / 255);
        }

    }

}
