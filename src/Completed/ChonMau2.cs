/*
 * Drives one grid node in a path-drawing puzzle that accepts a two-digit color, whose tens and
 * units digits name two component colors. Start converts the node's world position into a packed
 * cell index (x*10+y) and registers the node and its color in shared LuuStatic tables. Pressing
 * the node selects its color and clears conflicting drawn paths through GameManager. Hovering over
 * an allowed neighbor while a matching color is selected draws here and records the direction of
 * travel. Releasing hands control to GameManager's completion check, and because all cross-node
 * state lives in LuuStatic, the order of Start calls decides slot indices.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
namespace Completed {
    public class ChonMau2 : MonoBehaviour {
        /// <summary>
        /// Prefab instantiated at the node's position on each accepted press; the copies aren't
        /// destroyed by this class.
        /// </summary>
        public GameObject soundClickDown;
        public GameObject soundOver;
        /// <summary>
        /// Two-digit color this node accepts: MauChapNhan/10 and MauChapNhan%10 are the two
        /// component colors, e.g. 23 combines colors 2 and 3.
        /// </summary>
        public int MauChapNhan;
        /// <summary>
        /// Set when the node is pressed or a hover is accepted, cleared in OnMouseExit; while set,
        /// OnMouseOver skips its entry logic so one entry is handled once.
        /// </summary>
        bool isStay;
        GameManager gameManagerScript;
        /// <summary>
        /// Grid cell of the node and its packed index vtX*10+vtY; the packing relies on both
        /// coordinates being single digits, since / 10 and % 10 unpack it.
        /// </summary>
        int vtX;int vtY;int vTriThis;
        /// <summary>
        /// Value of LuuStatic.viTriMouse just before the pointer entered this node;
        /// ChonHuongDeDuocOverTiep compares against it.
        /// </summary>
        int viTriTruocKhiVao;
        /// <summary>
        /// RGB components (0–255) filled by ThongSoMauDuocChon1.
        /// </summary>
        int m1; int m2; int m3;
        /// <summary>
        /// Set to 2 or 1 by FixLoiKhiCuoiCungChamVaoNutMau2 depending on how many component pieces
        /// sit on this node; otherwise keeps its last value.
        /// </summary>
        public int demSoMauDaNhan = 1;

        void Start () {
            gameObject.name = "MauChaHienThi"+MauChapNhan;
            LuuStatic.countMoveMin ++;
            GameObject go = GameObject.Find("GameManager");
            gameManagerScript = go.GetComponent<GameManager>();
            // Adding 0.1 before truncation keeps a float result like 2.97 from truncating to 2;
            // 2.97 + 0.1 becomes 3.
            vtX = (int)((transform.position.x * LuuStatic.VITRI_MAU)/LuuStatic.kieuScale + 0.1f);
            vtY =(int)((transform.position.y * LuuStatic.VITRI_MAU)/LuuStatic.kieuScale + 0.1f);
            vTriThis = vtX*10+vtY;

            // countHoanThanh is incremented first, so kiemTraViTri is filled from index 1 and this
            // code never writes slot 0.
            LuuStatic.countHoanThanh ++;
            LuuStatic.kiemTraViTri[LuuStatic.countHoanThanh] = vTriThis;

            // mauCha holds up to four composite colors in Start order, 0 marking an empty slot;
            // the first empty slot takes this color and position, later slots reset to 0, and if
            // all four are filled nothing is recorded.
            if(LuuStatic.mauCha[0] == 0)
            {
                LuuStatic.viTriMauCha[0] = vTriThis;
                LuuStatic.mauCha[0] = MauChapNhan;
                LuuStatic.mauCha[1] = 0;
                LuuStatic.mauCha[2] = 0;
                LuuStatic.mauCha[3] = 0;
            }
            else if(LuuStatic.mauCha[1] == 0)
            {
                LuuStatic.viTriMauCha[1] = vTriThis;
                LuuStatic.mauCha[1] = MauChapNhan;
                LuuStatic.mauCha[2] = 0;
                LuuStatic.mauCha[3] = 0;
            }
            else if(LuuStatic.mauCha[2] == 0 )
            {
                LuuStatic.viTriMauCha[2] = vTriThis;
                LuuStatic.mauCha[2] = MauChapNhan;
                LuuStatic.mauCha[3] = 0;
            }
            else if(LuuStatic.mauCha[3] == 0)
            {
                LuuStatic.viTriMauCha[3] = vTriThis;
                LuuStatic.mauCha[3] = MauChapNhan;
            }
            // demSoMauHienTriTrenManChoi is used before it is incremented, so node positions fill
            // luuViTriMauTheoThuTu from index 0.
            LuuVaoMauDangChoi();
            LuuStatic.luuViTriMauTheoThuTu[LuuStatic.demSoMauHienTriTrenManChoi] = vTriThis;
            LuuStatic.demSoMauHienTriTrenManChoi ++ ;
        }
        /// <summary>
        /// Adds MauChapNhan to the 1-based list of distinct colors on the board if absent; the
        /// count is incremented before storing, so the first color lands at index 1, and empty
        /// slots holding 0 never match a non-zero color.
        /// </summary>
        void LuuVaoMauDangChoi()
        {
            bool tonTai = false;
            for(int i = 1 ; i < LuuStatic.mauTrenSenceDangChoi.Length; i ++)
            {
                if(MauChapNhan == LuuStatic.mauTrenSenceDangChoi[i])tonTai = true;
            }
            if(!tonTai)
            {
                LuuStatic.demSoMauTrenManDangChoi ++;
                LuuStatic.mauTrenSenceDangChoi[LuuStatic.demSoMauTrenManDangChoi] = MauChapNhan;
            }
            
        }
        void OnMouseUp()
        {
            // Ignored while the board is locked; otherwise ends the drag, resets the move display
            // and asks GameManager to check completion.
            if (!LuuStatic.isKhoa)
            {
                LuuStatic.isClickDown = false;
                gameManagerScript.hienThiMove(0, 0);
                gameManagerScript.CheckHoanThanh();
            }
        }
        /// <summary>
        /// Maps color ids 1–9 to an RGB triple and publishes it through LuuStatic with isClickDown
        /// = true; any other id, including two-digit ones, falls to 0,0,0.
        /// </summary>
        void ThongSoMauDuocChon1(int a)
        {
            switch(a)
            {
                case 1 : m1 = 0 ; m2 = 255; m3 = 255;break;
                case 2 : m1 = 240 ; m2 = 90; m3 = 36;break;
                case 3 : m1 = 255 ; m2 = 200; m3 = 60;break;
                case 4 : m1 = 15 ; m2 = 105; m3 = 200;break;
                case 5 : m1 = 61 ; m2 = 153; m3 = 7;break;
                case 6 : m1 = 255 ; m2 = 0; m3 = 85;break;
                case 7 : m1 = 102 ; m2 = 102; m3 = 102;break;
                case 8 : m1 = 175 ; m2 = 0; m3 = 255;break;
                case 9 : m1 = 225 ; m2 = 5; m3 = 5;break;
                default : m1 = 0; m2 = 0; m3 = 0; break;
            }
            LuuStatic.m1 = m1;
            LuuStatic.m2 = m2;
            LuuStatic.m3 = m3;
            LuuStatic.isClickDown = true;
        }
        void OnMouseDown()
        {
            // Nothing happens while help is locked; when only the board is locked, a press reloads
            // through GameManager instead of selecting.
            if(!LuuStatic.isKhoaHelp)
            { 
                if(!LuuStatic.isKhoa)
                {
                    // The full two-digit color becomes the active one and the cursor cell moves
                    // here before any path is cleared.
                    ThongSoMauDuocChon1(MauChapNhan);
                    Instantiate(soundClickDown,transform.position,Quaternion.identity);
                    LuuStatic.mauDuocChon = MauChapNhan;
                    LuuStatic.viTriMouse = vTriThis;
                    LuuStatic.isMauTo = false;
                    // Erases the composite color's shown path so the drag restarts from this node.
                    gameManagerScript.DesTroyHienThiMau(0,1,MauChapNhan);
                    
                    // For each component whose recorded main position isn't this node, its old
                    // path is erased only if the other component still has pieces, then this node
                    // becomes its main position; e.g. for 23, color 2's path is erased when color
                    // 3 has pieces.
                    if(LuuStatic.viTriMauChinhDaChon[MauChapNhan/10] != vTriThis)
                    {
                        if(isTimMau(MauChapNhan % 10))
                        {
                            gameManagerScript.DesTroyHienThiMau(0,1,MauChapNhan / 10);
                        }
                        LuuStatic.viTriMauChinhDaChon[MauChapNhan/10] = vTriThis;
                    }
                    if(LuuStatic.viTriMauChinhDaChon[MauChapNhan%10] != vTriThis)
                    {
                        if(isTimMau(MauChapNhan / 10))
                        {
                            gameManagerScript.DesTroyHienThiMau(0,1,MauChapNhan % 10);
                        }
                        LuuStatic.viTriMauChinhDaChon[MauChapNhan%10] = vTriThis;
                    }

                    // When both components' viTriMauNho objects exist, or both components have
                    // pieces, both paths are erased and both main positions are forced to this
                    // node regardless of the checks above.
                    if(isMauNhoDaDuChua())
                    {
                        gameManagerScript.DesTroyHienThiMau(0,1,MauChapNhan / 10);
                        LuuStatic.viTriMauChinhDaChon[MauChapNhan/10] = vTriThis;
                        gameManagerScript.DesTroyHienThiMau(0,1,MauChapNhan % 10);
                        LuuStatic.viTriMauChinhDaChon[MauChapNhan%10] = vTriThis;
                    }
                    // Mode 0 passes no direction to GameManager; isStay stops the next OnMouseOver
                    // from treating the press as an entry.
                    ChonHuongDeDuocOverTiep(0);
                    isStay = true;
                }
                else if(LuuStatic.isKhoa)
                {
                    gameManagerScript.LoadLai();
                }
            
            }
            
        }
        /// <summary>
        /// Looks for objects named mau*SO_CHINH + i for i from 1 to SO_CHINH-1 and returns true at
        /// the first found; e.g. mau 3 starts at 3*SO_CHINH+1. A miss costs SO_CHINH-1 scene-wide
        /// Find calls.
        /// </summary>
        bool isTimMau(int mau)
        {
            for(int i = 1 ; i < LuuStatic.SO_CHINH; i ++)
            {
                GameObject goDestroy = GameObject.Find(""+(mau * LuuStatic.SO_CHINH + i));
                if(goDestroy)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// True when the objects named by both components' viTriMauNho entries exist, or failing
        /// that when both components have any pieces.
        /// </summary>
        bool isMauNhoDaDuChua()
        {
            GameObject goMauNho1 = GameObject.Find(""+(LuuStatic.viTriMauNho[MauChapNhan/10]));
            GameObject goMauNho2 = GameObject.Find(""+(LuuStatic.viTriMauNho[MauChapNhan%10]));
            if(goMauNho1 && goMauNho2)
            {
                return true;
            }
            if(isTimMau(MauChapNhan/10) && isTimMau(MauChapNhan%10))
            {
                return true;
            }
            return false;
        }
        void OnMouseOver()
        {
            // OnMouseOver fires every frame; the isStay guard limits the entry logic to the first
            // accepted frame after the pointer arrives.
            if(!isStay)
            {
                if( isDuocOver() && !LuuStatic.isKhoa)
                {
                    isStay = true;
                    
                    // Direction is measured from the previous cursor cell, so this must run before
                    // viTriMouse is moved to this node below.
                    ChonHuongDeHienThi();
                    // Same composite color re-entered: its shown path is cleared, the cursor jumps
                    // here and mode 0 is requested.
                    if(LuuStatic.mauDuocChon == MauChapNhan)
                    {
                        Debug.Log("Truong Hop Mau Trang Luot vao [chonmau2]");
                        gameManagerScript.DesTroyHienThiMau(0,1,MauChapNhan);
                        viTriTruocKhiVao = LuuStatic.viTriMouse;
                        LuuStatic.viTriMouse = vTriThis;
                        ChonHuongDeDuocOverTiep(0);
                    }
                    // A component color is selected: the check runs at once and then keeps
                    // repeating every 0.1 s, since this class never cancels it.
                    if(LuuStatic.mauDuocChon == MauChapNhan / 10 || LuuStatic.mauDuocChon == MauChapNhan % 10)
                    {
                        FixLoiKhiCuoiCungChamVaoNutMau2();
                        InvokeRepeating("FixLoiKhiCuoiCungChamVaoNutMau2",0,0.1f);
                        Instantiate(soundOver,transform.position,Quaternion.identity);
                        Debug.Log("Truong hop mau xuat phat tu 1 mau nho VD mau xanh [chonmau2]");
                        // If both components already have pieces, the composite's shown path is
                        // erased before the selected component is drawn on this cell.
                        if(isTimMau(MauChapNhan/10) && isTimMau(MauChapNhan%10))
                        {
                            Debug.Log("Truong hop tim thay du 2 mau [chonmau2]");
                            gameManagerScript.DesTroyHienThiMau(0,1,MauChapNhan);
                        }
                        
                        gameManagerScript.HienThiMau(vtX,vtY,LuuStatic.mauDuocChon);
                        // The old cursor cell is saved first so mode 1 can work out which side
                        // this node was entered from.
                        viTriTruocKhiVao = LuuStatic.viTriMouse;
                        LuuStatic.viTriMouse = vTriThis;
                        ChonHuongDeDuocOverTiep(1);
                    }
                }
            }
            // Runs whether or not the entry branch ran, so the bar and painting refresh repeats
            // ten times in a row on every frame the pointer is over the node.
            DoiMauThanhNgangCau();DoiMauThanhNgangCau();DoiMauThanhNgangCau();DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();DoiMauThanhNgangCau();DoiMauThanhNgangCau();DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();DoiMauThanhNgangCau();
        }

        /// <summary>
        /// Finds the piece with index thuTuMau of each component, named component*SO_CHINH + index;
        /// when both exist, demSoMauDaNhan becomes 2 if both sit on this node or one does and the
        /// other sits on its component's viTriMauNho cell, 1 if only one is on this node, and stays
        /// unchanged otherwise.
        /// </summary>
        void FixLoiKhiCuoiCungChamVaoNutMau2()
        {
            GameObject goTestMauThanhCong = GameObject.Find(""
                +((MauChapNhan/10)*LuuStatic.SO_CHINH + LuuStatic.thuTuMau[MauChapNhan/10]));
            GameObject goTestMauThanhCong2 = GameObject.Find(""
                +((MauChapNhan%10)*LuuStatic.SO_CHINH+LuuStatic.thuTuMau[MauChapNhan%10]));
            if(goTestMauThanhCong && goTestMauThanhCong2)
            {
                MauThayDoi mauThayDoi1 = goTestMauThanhCong.GetComponent<MauThayDoi>();
                MauThayDoi mauThayDoi2 = goTestMauThanhCong2.GetComponent<MauThayDoi>();
                if((mauThayDoi1.viTri == mauThayDoi2.viTri && mauThayDoi2.viTri == vTriThis)
                    || (mauThayDoi2.viTri == vTriThis && mauThayDoi1.viTri == LuuStatic.viTriMauNho[MauChapNhan/10] )
                    || (mauThayDoi1.viTri == vTriThis && mauThayDoi2.viTri == LuuStatic.viTriMauNho[MauChapNhan%10]))
                {
                    demSoMauDaNhan = 2;
                }
                else if(mauThayDoi2.viTri == vTriThis || mauThayDoi1.viTri == vTriThis)
                {
                    demSoMauDaNhan = 1;
                }
            }
        }
        /// <summary>
        /// Mode 0 forwards 0; mode 1 compares this cell to viTriTruocKhiVao: +1 in x sends 1, +1 in
        /// y sends 4, -1 in x sends 3, -1 in y sends 2, a non-adjacent cell sends nothing. E.g.
        /// previous 23 and this cell 33 send 1.
        /// </summary>
        void ChonHuongDeDuocOverTiep(int mucChon)
        {
            switch(mucChon)
            {
                case 0 :{
                    gameManagerScript.ViTriDuocOverTiep(0);break;}
                case 1 :{
                    if(vtX == viTriTruocKhiVao/10 +1 && vtY == viTriTruocKhiVao%10){
                        gameManagerScript.ViTriDuocOverTiep(1);
                        break;
                    } else if(vtX == viTriTruocKhiVao/10  && vtY == viTriTruocKhiVao%10 +1){
                        gameManagerScript.ViTriDuocOverTiep(4);
                        break;
                    } else if(vtX == viTriTruocKhiVao/10 -1 && vtY == viTriTruocKhiVao%10)
                    {
                        gameManagerScript.ViTriDuocOverTiep(3);
                        break;
                    } else if(vtX == viTriTruocKhiVao/10 && vtY == viTriTruocKhiVao%10 -1)
                    {
                        gameManagerScript.ViTriDuocOverTiep(2);
                        break;
                    }
                    break;
                }
            }
            
        }
        void OnMouseExit()
        {
            isStay = false;
        }
        /// <summary>
        /// Sets huongDi from this cell's place relative to the cursor cell: +x gives 180, +y gives
        /// -90, -x gives 0, -y gives 90, non-adjacent leaves it unchanged. E.g. cursor 23 and this
        /// cell 24 give -90.
        /// </summary>
        void ChonHuongDeHienThi()
        {
            if(vtX == LuuStatic.viTriMouse/ 10 +1 && vtY == LuuStatic.viTriMouse % 10)
            {
                LuuStatic.huongDi = 180;
            }
            else if(vtX == LuuStatic.viTriMouse/ 10  && vtY == LuuStatic.viTriMouse % 10 +1)
            {
                LuuStatic.huongDi = -90;
            }
            else if(vtX == LuuStatic.viTriMouse/ 10 -1 && vtY == LuuStatic.viTriMouse % 10)
            {
                LuuStatic.huongDi = 0;
            }
            else if(vtX == LuuStatic.viTriMouse/ 10 && vtY == LuuStatic.viTriMouse % 10 -1)
            {
                LuuStatic.huongDi = 90;
            }
        }
        /// <summary>
        /// Allows entry only when the selected color is this composite or one of its digits and
        /// this cell equals one of viTriDuocClickTiep[1] to [4]; slot 0 is not checked.
        /// </summary>
        bool isDuocOver()
        {
            if(LuuStatic.mauDuocChon == MauChapNhan / 10 ||  LuuStatic.mauDuocChon == MauChapNhan %10 || LuuStatic.mauDuocChon == MauChapNhan)
            {
                if(vTriThis == LuuStatic.viTriDuocClickTiep[1])
                {
                    return true;
                }
                if(vTriThis == LuuStatic.viTriDuocClickTiep[2])
                {
                    return true;
                }
                if(vTriThis == LuuStatic.viTriDuocClickTiep[3])
                {
                    return true;
                }
                if(vTriThis == LuuStatic.viTriDuocClickTiep[4])
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Asks each of eight named bar objects that exists to recolor itself and, only while a
        /// two-digit color is selected (mauDuocChon &gt;= 10), each of four painting objects to
        /// process its color; missing objects are skipped.
        /// </summary>
        void DoiMauThanhNgangCau()
        {
            GameObject delMauThanhNgang = GameObject.Find("ThanhNgangCanhCau11");
            if(delMauThanhNgang)
            {
                ThanhNgangCanhCau thanhNgangCanhCau = delMauThanhNgang.GetComponent<ThanhNgangCanhCau>();
                thanhNgangCanhCau.DoiMauThanhNgang();
            } 
             delMauThanhNgang = GameObject.Find("ThanhNgangCanhCau13");
            if(delMauThanhNgang)
            {
                ThanhNgangCanhCau thanhNgangCanhCau = delMauThanhNgang.GetComponent<ThanhNgangCanhCau>();
                thanhNgangCanhCau.DoiMauThanhNgang();
            } 
             delMauThanhNgang = GameObject.Find("ThanhNgangCanhCau21");
            if(delMauThanhNgang)
            {
                ThanhNgangCanhCau thanhNgangCanhCau = delMauThanhNgang.GetComponent<ThanhNgangCanhCau>();
                thanhNgangCanhCau.DoiMauThanhNgang();
            } 
             delMauThanhNgang = GameObject.Find("ThanhNgangCanhCau23");
            if(delMauThanhNgang)
            {
                ThanhNgangCanhCau thanhNgangCanhCau = delMauThanhNgang.GetComponent<ThanhNgangCanhCau>();
                thanhNgangCanhCau.DoiMauThanhNgang();
            } 
             delMauThanhNgang = GameObject.Find("ThanhNgangCanhCau31");
            if(delMauThanhNgang)
            {
                ThanhNgangCanhCau thanhNgangCanhCau = delMauThanhNgang.GetComponent<ThanhNgangCanhCau>();
                thanhNgangCanhCau.DoiMauThanhNgang();
            } 
             delMauThanhNgang = GameObject.Find("ThanhNgangCanhCau33");
            if(delMauThanhNgang)
            {
                ThanhNgangCanhCau thanhNgangCanhCau = delMauThanhNgang.GetComponent<ThanhNgangCanhCau>();
                thanhNgangCanhCau.DoiMauThanhNgang();
            } 
             delMauThanhNgang = GameObject.Find("ThanhNgangCanhCau41");
            if(delMauThanhNgang)
            {
                ThanhNgangCanhCau thanhNgangCanhCau = delMauThanhNgang.GetComponent<ThanhNgangCanhCau>();
                thanhNgangCanhCau.DoiMauThanhNgang();
            }               
            delMauThanhNgang = GameObject.Find("ThanhNgangCanhCau43");
            if(delMauThanhNgang)
            {
                ThanhNgangCanhCau thanhNgangCanhCau = delMauThanhNgang.GetComponent<ThanhNgangCanhCau>();
                thanhNgangCanhCau.DoiMauThanhNgang();
            }   
            if(LuuStatic.mauDuocChon >= 10)
            {
                GameObject goMauTo1 = GameObject.Find("CauDeToMau1");
                if(goMauTo1)
                {
                    ToMau mauto = goMauTo1.GetComponent<ToMau>();
                    mauto.XuLyMauTo();
                }
                goMauTo1 = GameObject.Find("CauDeToMau2");
                if(goMauTo1)
                {
                    ToMau mauto = goMauTo1.GetComponent<ToMau>();
                    mauto.XuLyMauTo();
                }
                goMauTo1 = GameObject.Find("CauDeToMau3");
                if(goMauTo1)
                {
                    ToMau mauto = goMauTo1.GetComponent<ToMau>();
                    mauto.XuLyMauTo();
                }
                goMauTo1 = GameObject.Find("CauDeToMau4");
                if(goMauTo1)
                {
                    ToMau mauto = goMauTo1.GetComponent<ToMau>();
                    mauto.XuLyMauTo();
                }
            }
        }
    }
}
