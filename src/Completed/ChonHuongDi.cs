/*
 * Handles the mouse for one grid cell of a colour-path puzzle, with all shared state kept in
 * LuuStatic and drawing delegated to GameManager. Start turns the cell's world position into a
 * two-digit code (vtX*10+vtY) and registers it. After a delay it checks whether the cell is a
 * bridge edge and, if so, records which bridge and which side. A mouse press on a cell holding a
 * coloured object starts a drag: it picks the colour, trims that colour's path back to this cell
 * and stores this cell in LuuStatic.viTriMouse. While dragging, entering an allowed neighbour
 * extends, trims or overwrites paths relative to viTriMouse, and releasing the mouse asks
 * GameManager to check for completion.
 */
using UnityEngine;

namespace Completed
{
    public class ChonHuongDi : MonoBehaviour {

        /// <summary>
        /// Sound prefabs; a copy is instantiated at this cell's position on each press and on each
        /// accepted entry.
        /// </summary>
        public GameObject soundClickDown;
        public GameObject soundOver;
        /// <summary>
        /// Cached GameManager component, looked up once in Start; every drawing call goes through
        /// it.
        /// </summary>
        private GameManager gameManagerScript;
        /// <summary>
        /// Object whose name equals this cell's code, cached by isDuocClick and read right after it
        /// in OnMouseDown.
        /// </summary>
        private GameObject timMauTaiVTT;

        private int vtX;
        private int vtY;
        /// <summary>
        /// Cell code vtX*10+vtY, e.g. vtX=3, vtY=2 gives 32; the same number is used as the name of
        /// the coloured object sitting on this cell.
        /// </summary>
        private int vTriThis;
        /// <summary>
        /// Set on press or accepted entry and cleared in OnMouseExit, so mouseOver runs once per
        /// entry instead of every frame.
        /// </summary>
        private bool isStay;
        //-------------------------------------ThongSoCauCha
        public int canhCauKieu;
        /// <summary>
        /// Stays 0 unless XacDinhViTriCanhCau finds this cell in LuuStatic.viTriCanhCau; then
        /// canhCauKieu is 1 to 4 and cauCha is 1 to 4.
        /// </summary>
        public int cauCha;
        //-------------------------------------ThongSoCauCha
        int m1;
        /// <summary>
        /// Copies of the selected colour's three components, written through to LuuStatic.m1..m3.
        /// </summary>
        int m2;
        int m3;
	
        void Start () {
            GameObject GOGameManager = GameObject.Find("GameManager");//truy cap den gamemanager
            gameManagerScript = GOGameManager.GetComponent<GameManager>();//script trong gamemanager

            // Adding 0.1 before the int cast stops float error from dropping a coordinate: 2.9996
            // becomes 3.0996 and casts to 3 instead of 2.
            vtX = (int)(transform.position.x * LuuStatic.VITRI_MAU / LuuStatic.kieuScale + 0.1f);
            vtY = (int)(transform.position.y * LuuStatic.VITRI_MAU / LuuStatic.kieuScale + 0.1f);
            vTriThis = vtX * 10 + vtY;

            // The counter is incremented before indexing, so the first cell to start lands at
            // index 1 and index 0 of kiemTraViTri is never written here.
            LuuStatic.countHoanThanh++;
            LuuStatic.kiemTraViTri[LuuStatic.countHoanThanh] = vTriThis;

            // Deferred so the bridge-edge table is read only after the delay, not during this
            // Start.
            Invoke("XacDinhViTriCanhCau", 0.88f);
        }

        private void XacDinhViTriCanhCau()
        {
            
            // Bridge-edge entries are 1-based and grouped in fours: i=1..4 belong to bridge 1,
            // 5..8 to bridge 2, 9..12 to bridge 3 and anything higher to bridge 4.
            for (int i = 1; i <= LuuStatic.demSoCanhCau; i++)
            {
                if (vTriThis == LuuStatic.viTriCanhCau[i])
                {
                    // The side is i modulo 4, e.g. i=6 gives side 2 of bridge 2, while i=8 gives 0
                    // here and is turned into 4 after the loop.
                    canhCauKieu = i % 4;

                    if (i < 5)
                    {
                        cauCha = 1;
                    }
                    else if (i < 9)
                    {
                        cauCha = 2;
                    }
                    else if (i < 13)
                    {
                        cauCha = 3;
                    }
                    else
                    {
                        cauCha = 4;
                    }

                    break;
                }
            }

            // cauCha is non-zero only when a match was found, so an unmatched cell keeps side 0
            // instead of being turned into side 4.
            if (canhCauKieu == 0 && cauCha != 0)
            {
                canhCauKieu = 4;
            }

            // Each cell that reaches this method marks the first still-zero of the four mauCha
            // slots with 1; once all four are non-zero nothing changes.
            if(LuuStatic.mauCha[0] == 0)
            {
                LuuStatic.mauCha[0] = 1;
            }
            else if (LuuStatic.mauCha[1] == 0)
            {
                LuuStatic.mauCha[1] = 1;
            }
            else if (LuuStatic.mauCha[2] == 0)
            {
                LuuStatic.mauCha[2] = 1;
            }
            else if (LuuStatic.mauCha[3] == 0)
            {
                LuuStatic.mauCha[3] = 1;
            }

            CancelInvoke("XacDinhViTriCanhCau");
        }

        void OnMouseUp()
        {
            // Releasing while locked leaves the drag flag and the display as they are.
            if (!LuuStatic.isKhoa)
            {
                LuuStatic.isClickDown = false;
                // The move display is refreshed before the completion check runs.
                gameManagerScript.hienThiMove(0, 0);
                gameManagerScript.CheckHoanThanh();
            }
        }

        /// <summary>
        /// Maps colour index 1 to 9 to a fixed triple of values in 0 to 255; any other index,
        /// including values above 10 used elsewhere for mauCha-linked colours, gives three zeros.
        /// </summary>
        private void ThongSoMauDuocChon1(int a)
        {
            switch (a)
            {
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

            // Marks the drag as started; OnMouseUp clears it again.
            LuuStatic.isClickDown = true;
        }
        
        void OnMouseDown()
        {
            // While isKhoaHelp is set, pressing does nothing at all, not even the reload below.
            if (!LuuStatic.isKhoaHelp)
            {
                // isDuocClick runs first and fills timMauTaiVTT, which is read further down
                // without a null check, so this order must be kept.
                if (isDuocClick() && !LuuStatic.isKhoa)
                {
                    GameObject mTTai = GameObject.Find("" + vTriThis);//chi nguoi choi moi dung duoc do noi
                    if (mTTai)//Muon noi hoac noi de
                    {
                        MauThayDoi mTTScrip = mTTai.GetComponent<MauThayDoi>();
                        // mauDuocChon still holds the colour of the previous drag here, because it
                        // is only updated further down, so this counts a move when the player
                        // picks a different colour than last time.
                        if (mTTScrip.mau != LuuStatic.mauDuocChon)//noi de
                        {
                            // A mauCha below 10 counts one move directly; a value above 10 counts
                            // only if the object found for the previously selected colour has
                            // mauCha below 10; exactly 10 counts nothing.
                            if (mTTScrip.mauCha < 10)//auto fix tranh  explode
                            {
                                LuuStatic.countMovePlay++;
                            }
                            else if (mTTScrip.mauCha > 10) //auto fix explode
                                if (mTTScrip.mau != LuuStatic.mauDuocChon)
                                {
                                    //Tim mau tho keo ra de fix loi auto
                                    GameObject mchaXP = GameObject.Find("" + (LuuStatic.mauDuocChon * LuuStatic.SO_CHINH + LuuStatic.thuTuMau[LuuStatic.mauDuocChon]));
                                    // The looked-up name is mauDuocChon*SO_CHINH plus that
                                    // colour's current thuTuMau index, the same naming
                                    // DoiThanhMauChaXongMoiDes uses for its lookup.
                                    if (mchaXP)
                                    {
                                        MauThayDoi mChaScrip = mchaXP.GetComponent<MauThayDoi>();
                                        if (mChaScrip.mauCha < 10)
                                        {
                                            LuuStatic.isChiDeFixLoiMove = true;//Fix loi move trong GameManager
                                            LuuStatic.countMovePlay++;//fix loi trung de dieu kiem tong so mau GameManager
                                        }
                                    }
                                }
                        }
                        Debug.Log("<ChonHuongDi> ClickDown " + LuuStatic.isChiDeFixLoiMove);
                    }

                    Instantiate(soundClickDown, transform.position, Quaternion.identity);
                    // Marking the cell as entered stops OnMouseOver from also running mouseOver on
                    // the cell just pressed.
                    isStay = true;
                    LuuStatic.isMauTo = false;

                    MauThayDoi mTDScript = timMauTaiVTT.GetComponent<MauThayDoi>();//phan biet tren mat phang hay tren mat cau
                    // With mauCha 0 the selection is the cell's own colour and its path is trimmed
                    // back to this cell's thuTu in mode 1.
                    if (mTDScript.mauCha == 0)//tren mat phang
                    {
                        Debug.Log("Khi click vao mau xuat phat tu mau thuong");
                        LuuStatic.mauDuocChon = mTDScript.mau;                            
                        gameManagerScript.DesTroyHienThiMau(mTDScript.thuTu, 1, LuuStatic.mauDuocChon);
                    }
                    else//tren mat cau
                    {
                        Debug.Log("Khi click vao mau xuat phat tu mau cha");
                        // When the cell's colour differs from its mauCha, the mauCha path is
                        // cleared, this colour's path is trimmed, the colour is switched to
                        // mauCha, and thuTuMau[mauCha] is reset to this cell's position in the
                        // path.
                        if (mTDScript.mau != mTDScript.mauCha)
                        {
                            Debug.Log("Tim thay mau to xuat phat tu mau cha cung mau hien tai");
                            DestroyMauTo(mTDScript, "mauCha");
                            gameManagerScript.DesTroyHienThiMau(mTDScript.thuTu, 1, mTDScript.mau);
                            gameManagerScript.DoiMau(0, 0, mTDScript.mau, mTDScript.mauCha);
                            LuuStatic.thuTuMau[mTDScript.mauCha] = mTDScript.thuTu;
                        }
                        else
                        {
                            Debug.Log("Khong tim thay mau to xuat phat tu mau cha cung mau hien tai");
                            gameManagerScript.DesTroyHienThiMau(mTDScript.thuTu, 1, mTDScript.mauCha);
                        }
                        // In both mauCha cases the drag continues with mauCha as the selected
                        // colour.
                        LuuStatic.mauDuocChon = mTDScript.mauCha;
                    }
                    // The component triple is taken from mau, not from mauDuocChon, so for mauCha
                    // cells the values and the selected colour can come from different indices.
                    ThongSoMauDuocChon1(mTDScript.mau);

                    // Records this cell as the drag position so the next entered cell is judged
                    // relative to it.
                    TiepTucOverAndClick();
                    DoiMauThanhNgangCau();
                }
                else if (LuuStatic.isKhoa)
                {
                    // Only a press made while isKhoa is set reloads; a press on an empty cell when
                    // unlocked does nothing.
                    gameManagerScript.LoadLai();
                }
            }
        }

        private void DestroyMauTo(MauThayDoi mauThayDoiScript, string mauhoi)
        {
            // Any label other than "mau" clears by mauCha; both calls use arguments 1 and 0 as
            // their first two values.
            if (mauhoi == "mau")
            {
                gameManagerScript.DesTroyHienThiMau(1, 0, mauThayDoiScript.mau);
            }
            else
            {
                gameManagerScript.DesTroyHienThiMau(1, 0, mauThayDoiScript.mauCha);
            }
        }

        private void ResetMauCau()
        {
            // Bridges are found by name, e.g. cauCha 2 looks up "CauDeToMau2"; a bridge whose mau
            // is -1 is left untouched.
            GameObject mCau = GameObject.Find("CauDeToMau" + cauCha);
            if (mCau)
            {
                ToMau tmScript = mCau.GetComponent<ToMau>();
                if (tmScript.mau != -1)
                {                    
                    tmScript.ToMauHay(0);
                }
            }
        }

        /// <summary>
        /// Only sides 1 and 3 are checked; sides 2 and 4 never reset the bridge here.
        /// </summary>
        private void CheckResetMauHienThiTrenCau(MauThayDoi mauThayDoiScript)
        {
            if (canhCauKieu == 1)
            {
                // Looks at the cell one step up in x from the bridge position, e.g. viTriCau 23
                // gives 33; side 3 uses one step down, 13.
                GameObject canhtrencau = GameObject.Find("" + ((LuuStatic.viTriCau[cauCha] / 10 + 1) * 10 + LuuStatic.viTriCau[cauCha] % 10));
                if (canhtrencau)
                {
                    MauThayDoi mtdscript = canhtrencau.GetComponent<MauThayDoi>();
                    // The bridge colour is reset when the neighbour is missing, holds another
                    // colour, or is not next to this cell in path order, i.e. thuTu values do not
                    // differ by exactly 1.
                    if (mtdscript.mau != LuuStatic.mauDuocChon)
                    {
                        ResetMauCau();
                    }
                    else if (Mathf.Abs(mtdscript.thuTu - mauThayDoiScript.thuTu) != 1)
                    {
                        ResetMauCau();
                    }
                }
                else
                {
                    ResetMauCau();
                }
            }
            else if (canhCauKieu == 3)
            {
                GameObject canhtrencau = GameObject.Find("" + ((LuuStatic.viTriCau[cauCha] / 10 - 1) * 10 + LuuStatic.viTriCau[cauCha] % 10));
                if (canhtrencau)
                {
                    MauThayDoi mtdscript = canhtrencau.GetComponent<MauThayDoi>();
                    if (mtdscript.mau != LuuStatic.mauDuocChon)
                    {
                        ResetMauCau();
                    }
                    else if (Mathf.Abs(mtdscript.thuTu - mauThayDoiScript.thuTu) != 1 && mtdscript.mau == mauThayDoiScript.mau)
                    {
                        ResetMauCau();
                    }
                }
                else
                {
                    ResetMauCau();
                }
            }
        }

        /// <summary>
        /// Runs once per accepted entry into this cell during a drag and decides whether to draw,
        /// trim or overwrite a path here.
        /// </summary>
        private void mouseOver()
        {
            Instantiate(soundOver, transform.position, Quaternion.identity);
            isStay = true;
            // The direction is worked out against viTriMouse before TiepTucOverAndClick moves
            // viTriMouse to this cell at the end.
            ChonHuongDeHienThi();

            GameObject mTTai = GameObject.Find("" + (vtX * 10 + vtY));//mau dang duoc co da nay trong 4x4
            // An empty cell just gets the selected colour drawn on it.
            if (!mTTai)//den o trong
            {                
                gameManagerScript.HienThiMau(vtX, vtY, LuuStatic.mauDuocChon);

            }
            else//den o da co mau
            {
                Debug.Log("vi tri hien dang co mau vtX: " + vtX + " vtY " + vtY );

                MauThayDoi mTTScrip = mTTai.GetComponent<MauThayDoi>();                

                if (!LuuStatic.isMauTo)
                {
                    // A different colour with no mauCha is cut at this cell in mode 0 and the
                    // selected colour is drawn over it.
                    if (mTTScrip.mau != LuuStatic.mauDuocChon)        
                    {                        
                        if (mTTScrip.mauCha != 0)
                        {
                            Debug.Log("mau hien tai khac mau dang over den va xuat phat tu nut cha");
                            XuLyMauXuatPhatTuMauCha(mTTScrip);
                        }
                        else
                        {
                            Debug.Log("mau hien tai khac mau dang over den va khong xuat phat tu nut cha");
                            gameManagerScript.DesTroyHienThiMau(mTTScrip.thuTu, 0, mTTScrip.mau);
                            gameManagerScript.HienThiMau(vtX, vtY, LuuStatic.mauDuocChon);
                        }
                    }
                    else
                    {
                        // Entering a cell already in the selected colour's path trims that path
                        // back to this cell in mode 1, which is how a drag steps backwards.
                        Debug.Log("mau hien tai bang mau dang over den");
                        gameManagerScript.DesTroyHienThiMau(mTTScrip.thuTu, 1, mTTScrip.mau);
                    }
                }
                else//mau to
                {
                    Debug.Log("luot ra mau nho MauCanDes: " + mTTScrip.thuTu);
                    gameManagerScript.DesTroyHienThiMau(mTTScrip.thuTu, 1, mTTScrip.mau);
                    gameManagerScript.DoiMau(0, 0, LuuStatic.mauDuocChon, LuuStatic.luuMauTo);
                    LuuStatic.mauDuocChon = LuuStatic.luuMauTo;
                    LuuStatic.isMauTo = false;

                }
            }
            TiepTucOverAndClick();
        }

        /// <summary>
        /// Unity calls this every frame while the pointer is over the collider, so the entry logic
        /// is gated by isStay and only cells listed in viTriDuocClickTiep respond.
        /// </summary>
        void OnMouseOver()
        {
            if (isDuocOver())
            {
                if (!isStay)
                {
                    if (!LuuStatic.isKhoa)
                    {
                        mouseOver();
                    }
                }
            }
            // Bridge-edge cells recheck the bridge colour every frame they are hovered, whether or
            // not the cell accepted the entry.
            if (cauCha != 0)
            {
                GameObject mTTai = GameObject.Find("" + (vtX * 10 + vtY));//mau dang duoc co da nay trong 4x4
                if (mTTai)
                {
                    MauThayDoi mTTScrip = mTTai.GetComponent<MauThayDoi>();
                    CheckResetMauHienThiTrenCau(mTTScrip);
                }
            }
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();
        }

        /// <summary>
        /// Looks up the eight side bars and four bridges by name on each call and tells each one
        /// that exists to update; missing objects are skipped.
        /// </summary>
        private void DoiMauThanhNgangCau()
        {
            GameObject thanhngang11 = GameObject.Find("ThanhNgangCanhCau11");
            if (thanhngang11)
            {
                ThanhNgangCanhCau tnscrip = thanhngang11.GetComponent<ThanhNgangCanhCau>();
                tnscrip.DoiMauThanhNgang();
            }

            thanhngang11 = GameObject.Find("ThanhNgangCanhCau13");
            if (thanhngang11)
            {
                ThanhNgangCanhCau tnscrip = thanhngang11.GetComponent<ThanhNgangCanhCau>();
                tnscrip.DoiMauThanhNgang();
            }

            thanhngang11 = GameObject.Find("ThanhNgangCanhCau21");
            if (thanhngang11)
            {
                ThanhNgangCanhCau tnscrip = thanhngang11.GetComponent<ThanhNgangCanhCau>();
                tnscrip.DoiMauThanhNgang();
            }

            thanhngang11 = GameObject.Find("ThanhNgangCanhCau23");
            if (thanhngang11)
            {
                ThanhNgangCanhCau tnscrip = thanhngang11.GetComponent<ThanhNgangCanhCau>();
                tnscrip.DoiMauThanhNgang();
            }

            thanhngang11 = GameObject.Find("ThanhNgangCanhCau31");
            if (thanhngang11)
            {
                ThanhNgangCanhCau tnscrip = thanhngang11.GetComponent<ThanhNgangCanhCau>();
                tnscrip.DoiMauThanhNgang();
            }

            thanhngang11 = GameObject.Find("ThanhNgangCanhCau33");
            if (thanhngang11)
            {
                ThanhNgangCanhCau tnscrip = thanhngang11.GetComponent<ThanhNgangCanhCau>();
                tnscrip.DoiMauThanhNgang();
            }

            thanhngang11 = GameObject.Find("ThanhNgangCanhCau41");
            if (thanhngang11)
            {
                ThanhNgangCanhCau tnscrip = thanhngang11.GetComponent<ThanhNgangCanhCau>();
                tnscrip.DoiMauThanhNgang();
            }

            thanhngang11 = GameObject.Find("ThanhNgangCanhCau43");
            if (thanhngang11)
            {
                ThanhNgangCanhCau tnscrip = thanhngang11.GetComponent<ThanhNgangCanhCau>();
                tnscrip.DoiMauThanhNgang();
            }





            GameObject mCau = GameObject.Find("CauDeToMau1");
            if (mCau)
            {
                ToMau tmScript = mCau.GetComponent<ToMau>();
                tmScript.XuLyMauTo();
            }

            mCau = GameObject.Find("CauDeToMau2");
            if (mCau)
            {
                ToMau tmScript = mCau.GetComponent<ToMau>();
                tmScript.XuLyMauTo();
            }

            mCau = GameObject.Find("CauDeToMau3");
            if (mCau)
            {
                ToMau tmScript = mCau.GetComponent<ToMau>();
                tmScript.XuLyMauTo();
            }

            mCau = GameObject.Find("CauDeToMau4");
            if (mCau)
            {
                ToMau tmScript = mCau.GetComponent<ToMau>();
                tmScript.XuLyMauTo();
            }


        }

        /// <summary>
        /// Called when the entered cell holds another colour that has a mauCha; the previous drag
        /// cell, viTriMouse, decides whether both colours come from the same mauCha.
        /// </summary>
        private void XuLyMauXuatPhatTuMauCha(MauThayDoi mauThayDoiScript)
        {
            MauThayDoi mTTScriptChaNutToi;
            GameObject mTTChaNutToi = GameObject.Find("" + LuuStatic.viTriMouse);
            if (mTTChaNutToi)
            {
                mTTScriptChaNutToi = mTTChaNutToi.GetComponent<MauThayDoi>();
                Debug.Log("mChaNutToi: " + mTTScriptChaNutToi.mauCha + " mChaNuthTai " + mauThayDoiScript.mauCha);
                // Different mauCha values mean unrelated paths; an equal mauCha means only this
                // colour's path is cut at this cell before drawing.
                if (mTTScriptChaNutToi.mauCha != mauThayDoiScript.mauCha)
                {
                    Debug.Log("mau toi khong co nut cha hoac mau cha khac nhau");
                    Khi2MauXuatPhatTu2MauChaKhacNhau(mauThayDoiScript);
                }
                else//truong hop mau to mau nho cung nut cha
                {
                    Debug.Log("mau toi to, mau hien tai nho 2mau xuat phat cung mau cha");
                    gameManagerScript.DesTroyHienThiMau(mauThayDoiScript.thuTu, 0, mauThayDoiScript.mau);
                    gameManagerScript.HienThiMau(vtX, vtY, LuuStatic.mauDuocChon);
                }
            }
            else//truong hop den vua qua nut cha xuat phat tu mau to
            {
                // No object at the previous cell means the drag came from the bridge position or
                // from one of the four mauCha positions.
                if (LuuStatic.viTriMouse == LuuStatic.viTriCau[cauCha])
                {
                    // A mau below 10 is cleared with DestroyMauTo; 10 or more goes to
                    // DoiThanhMauChaXongMoiDes.
                    if (mauThayDoiScript.mau < 10)
                    {
                        Debug.Log("Truong hop mau to den m h tai nho. xuat phat cung nut cha va vua qua cau");
                        DestroyMauTo(mauThayDoiScript, "mau");
                        gameManagerScript.HienThiMau(vtX, vtY, LuuStatic.mauDuocChon);
                    }
                    else
                    {
                        Debug.Log("Truong hop m h tai to. xuat phat cung nut cha va vua qua cau");
                        DoiThanhMauChaXongMoiDes(mauThayDoiScript);
                        gameManagerScript.HienThiMau(vtX, vtY, LuuStatic.mauDuocChon);
                    }

                }
                else
                {
                    // Stays 0 when viTriMouse matches none of the four viTriMauCha entries, which
                    // then always counts as a different mauCha unless the cell's own mauCha is 0.
                    int mauChaNutToi = 0;
                    if (LuuStatic.viTriMouse == LuuStatic.viTriMauCha[0])
                    {
                        mauChaNutToi = LuuStatic.mauCha[0];
                    }
                    else if (LuuStatic.viTriMouse == LuuStatic.viTriMauCha[1])
                    {
                        mauChaNutToi = LuuStatic.mauCha[1];
                    }
                    else if (LuuStatic.viTriMouse == LuuStatic.viTriMauCha[2])
                    {
                        mauChaNutToi = LuuStatic.mauCha[2];
                    }
                    else if (LuuStatic.viTriMouse == LuuStatic.viTriMauCha[3])
                    {
                        mauChaNutToi = LuuStatic.mauCha[3];
                    }

                    if (mauChaNutToi != mauThayDoiScript.mauCha)
                    {
                        Debug.Log("Truong hop mau cha khac nhau Gom luon cac truong hop mau khong co nut cha");
                        Khi2MauXuatPhatTu2MauChaKhacNhau(mauThayDoiScript);
                    }
                    else//truong hop mau to mau nho cung nut cha
                    {
                        Debug.Log("mau toi to, mau hien tai nho 2mau xuat phat cung mau cha");
                        DestroyMauTo(mauThayDoiScript, "mau");
                        DoiThanhMauChaXongMoiDes(mauThayDoiScript);
                        gameManagerScript.HienThiMau(vtX, vtY, LuuStatic.mauDuocChon);
                    }
                }
            }
        }

        /// <summary>
        /// Removes this colour's current end object, recolours mau to mauCha, trims the mauCha path
        /// at this cell in mode 0 and then advances thuTuMau[mauCha] by one.
        /// </summary>
        private void DoiThanhMauChaXongMoiDes(MauThayDoi mauThayDoiScript)
        {
            // The end object's name is mau*SO_CHINH plus thuTuMau[mau], so thuTuMau must still
            // hold the old index at this point.
            GameObject mTTai = GameObject.Find("" + (mauThayDoiScript.mau * LuuStatic.SO_CHINH + LuuStatic.thuTuMau[mauThayDoiScript.mau]));
            if (mTTai)
            {
                Destroy(mTTai.gameObject);
            }
            gameManagerScript.DoiMau(0, 0, mauThayDoiScript.mau, mauThayDoiScript.mauCha);
            gameManagerScript.DesTroyHienThiMau(mauThayDoiScript.thuTu, 0, mauThayDoiScript.mauCha);
            LuuStatic.thuTuMau[mauThayDoiScript.mauCha]++;
        }

        /// <summary>
        /// Both outer branches run the same calls for the same old-colour test and differ only in
        /// logging: an old colour of 10 or below is cleared through its mauCha, a higher one is
        /// just cut at this cell.
        /// </summary>
        private void Khi2MauXuatPhatTu2MauChaKhacNhau(MauThayDoi mauThayDoiScript)
        {
            if (LuuStatic.mauDuocChon > 10)//mau do dang to
            {
                if (mauThayDoiScript.mau <= 10)//mau cu la den nho    
                {
                    Debug.Log("Mau Den To Hien Tai Nho");//khi do mau nho      
                    DestroyMauTo(mauThayDoiScript, "mauCha");
                    DoiThanhMauChaXongMoiDes(mauThayDoiScript);
                    gameManagerScript.HienThiMau(vtX, vtY, LuuStatic.mauDuocChon);
                }
                else//mau cu la den to
                {
                    Debug.Log("To To");
                    Debug.Log("Loi Mau can xoa: " + mauThayDoiScript.mau);
                    gameManagerScript.DesTroyHienThiMau(mauThayDoiScript.thuTu, 0, mauThayDoiScript.mau);
                    gameManagerScript.HienThiMau(vtX, vtY, LuuStatic.mauDuocChon);
                }
            }
            else//mau do dang nho
            {
                Debug.Log("Nho Nho");
                if (mauThayDoiScript.mau <= 10)//mau cu la den nho    
                {
                    DestroyMauTo(mauThayDoiScript, "mauCha");
                    DoiThanhMauChaXongMoiDes(mauThayDoiScript);
                    gameManagerScript.HienThiMau(vtX, vtY, LuuStatic.mauDuocChon);
                }
                else//mau cu la den to
                {
                    Debug.Log("Nho To");
                    gameManagerScript.DesTroyHienThiMau(mauThayDoiScript.thuTu, 0, mauThayDoiScript.mau);
                    gameManagerScript.HienThiMau(vtX, vtY, LuuStatic.mauDuocChon);
                }
            }
        }

        void OnMouseExit()
        {
            // Clearing the flag lets the next entry into this cell run mouseOver again.
            isStay = false;
        }

        private void TiepTucOverAndClick()
        {
            // viTriMouse is written before the GameManager call, so anything that call reads from
            // LuuStatic.viTriMouse already sees this cell.
            LuuStatic.viTriMouse = vTriThis;
            gameManagerScript.ViTriDuocOverTiep(0);
        }

        private bool isDuocClick()
        {
            // Succeeds only when an object named after this cell's code exists, and caches it in
            // timMauTaiVTT for OnMouseDown.
            timMauTaiVTT = GameObject.Find("" + vTriThis);
            if(timMauTaiVTT)
            {
                return true;
            }
            return false;
        }

        private bool isDuocOver()
        {
            // Only slots 1 to 4 of viTriDuocClickTiep are checked; slot 0 is never consulted.
            if (vTriThis == LuuStatic.viTriDuocClickTiep[1])
            {
                return true;
            }
            else if (vTriThis == LuuStatic.viTriDuocClickTiep[2])
            {
                return true;
            }
            else if (vTriThis == LuuStatic.viTriDuocClickTiep[3])
            {
                return true;
            }
            else if (vTriThis == LuuStatic.viTriDuocClickTiep[4])
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares this cell with the decoded viTriMouse: with viTriMouse 23, cell 33 gives 180,
        /// 24 gives -90, 13 gives 0 and 22 gives 90; a cell that is not a direct neighbour leaves
        /// huongDi unchanged.
        /// </summary>
        private void ChonHuongDeHienThi()
        {
            if (vtX == (LuuStatic.viTriMouse / 10 + 1) && vtY == (LuuStatic.viTriMouse % 10))//trai
            {
                LuuStatic.huongDi = 180f;
            }
            else if (vtX == (LuuStatic.viTriMouse / 10) && vtY == (LuuStatic.viTriMouse % 10 + 1))//xuong
            {
                LuuStatic.huongDi = -90f;
            }           
            else if (vtX == (LuuStatic.viTriMouse / 10 - 1) && vtY == (LuuStatic.viTriMouse % 10))//phai
            {
                LuuStatic.huongDi = 0f;
            }
            else if (vtX == (LuuStatic.viTriMouse / 10) && vtY == (LuuStatic.viTriMouse % 10 - 1))//len
            {
                LuuStatic.huongDi = 90f;
            }
        }
    }
}
