/*
 * Each colour cell on the board reacts to mouse input for a path-drawing puzzle, with all shared
 * game state held in the static LuuStatic class and drawing delegated to the scene's GameManager.
 * Start turns the cell's world position into a two-digit cell code and registers that code and the
 * cell's colour in LuuStatic's lookup arrays. OnMouseDown starts a path from this cell and records
 * it as the origin of its colour. OnMouseOver extends the path into this cell once per pointer
 * entry, but only when isDuocOver accepts the cell. It then updates the move count, drawing
 * direction and current colour before asking GameManager to draw. OnMouseUp ends the drag and asks
 * GameManager to check whether the puzzle is complete.
 */
using UnityEngine;

namespace Completed
{

    public class ChonMau : MonoBehaviour
    {
        /// <summary>
        /// Once-per-entry latch: OnMouseOver runs every frame while the pointer is over the
        /// collider, so this stays true until OnMouseExit clears it. That keeps one entry from
        /// being handled repeatedly.
        /// </summary>
        private bool isStay;
        public GameObject soundClickDown;
        public GameObject soundOver;

        /// <summary>
        /// Colour index of this cell, set in the inspector; single digits are plain colours and
        /// values above 10 are treated as combined colours by the other code.
        /// </summary>
        public int mauHienThi;
        private GameManager gameManagerScript;

        /// <summary>
        /// Grid coordinates of the cell, combined into vTriThis as vtX * 10 + vtY.
        /// </summary>
        private int vtX;
        private int vtY;
        private int vTriThis;
        /// <summary>
        /// Cell code of the pointer's previous cell, captured just before viTriMouse moves to this
        /// cell, so ChonHuongDeDuocOverTiep can tell which side the pointer came from.
        /// </summary>
        private int viTriTruocKhiVao;

        /// <summary>
        /// RGB components (0–255) picked by ThongSoMauDuocChon1 and copied into LuuStatic.
        /// </summary>
        private int m1, m2, m3;

        /// <summary>
        /// Set by isDuocOver when the cell already has a scene object named with its code and a
        /// combined colour enters it. OnMouseOver then takes its second-entry branch and clears the
        /// flag.
        /// </summary>
        public bool isChiDeTruongHopMauToLuotVaoLan2;

        // Use this for initialization
        void Start()
        {
            LuuStatic.countMoveMin++;
            GameObject obj = GameObject.Find("GameManager");
            gameManagerScript = obj.GetComponent<GameManager>();

            // The cast to int truncates, so the 0.1f absorbs float error: a product of 2.9999
            // becomes 3.0999 and truncates to 3 rather than 2.
            vtX = (int)(transform.position.x * LuuStatic.VITRI_MAU / LuuStatic.kieuScale + 0.1f);
            vtY = (int)(transform.position.y * LuuStatic.VITRI_MAU / LuuStatic.kieuScale + 0.1f);
            // Cell (3,4) encodes as 34; the /10 and %10 decoding used elsewhere only recovers it
            // while vtY stays within 0–9.
            vTriThis = vtX * 10 + vtY;
            LuuStatic.countHoanThanh++;

            // countHoanThanh is incremented first, so each started cell writes to the next slot
            // rather than overwriting the previous one.
            LuuStatic.kiemTraViTri[LuuStatic.countHoanThanh] = vTriThis;

            // One slot per colour, so if several cells share a colour, the one whose Start runs
            // last is the one kept.
            LuuStatic.viTriMauNho[mauHienThi] = vTriThis;

            LuuVaoMauDangChoi();

            // Registration order is recorded separately; the counter is post-incremented, so slots
            // fill from its starting value upward.
            LuuStatic.luuViTriMauTheoThuTu[LuuStatic.demSoMauHienTriTrenManChoi] = vTriThis;
            LuuStatic.demSoMauHienTriTrenManChoi++;

        }
        /// <summary>
        /// Adds this cell's colour to the list of colours on the board only if no slot from index 1
        /// onward already holds it, so each colour is counted once however many cells carry it.
        /// </summary>
        private void LuuVaoMauDangChoi()
        {
            bool chuaKiemTraDuMauChua = false;
            for (int i = 1; i < LuuStatic.mauTrenSenceDangChoi.Length; i++)
            {
                if (mauHienThi == LuuStatic.mauTrenSenceDangChoi[i])
                {
                    chuaKiemTraDuMauChua = true;
                }
            }
            if (chuaKiemTraDuMauChua == false)
            {
                // Pre-increment: a counter starting at 0 fills slot 1 first, matching the search
                // loop that starts at index 1.
                LuuStatic.demSoMauTrenManDangChoi++;
                LuuStatic.mauTrenSenceDangChoi[LuuStatic.demSoMauTrenManDangChoi] = mauHienThi;
            }
        }

        /// <summary>
        /// Releasing the button ends the drag: isClickDown, set by ThongSoMauDuocChon1 on press, is
        /// cleared before GameManager checks for completion.
        /// </summary>
        private void OnMouseUp()
        {
            if (LuuStatic.isKhoa == false)
            {
                
                LuuStatic.isClickDown = false;
                gameManagerScript.hienThiMove(0, 0);
                gameManagerScript.CheckHoanThanh();
            }
        }

        /// <summary>
        /// Pressing a cell begins a path in its colour. While the game is locked, the press instead
        /// calls GameManager.LoadLai. When the help lock is set, the press does nothing.
        /// </summary>
        private void OnMouseDown()
        {
            if (LuuStatic.isKhoaHelp == false)
            {
                if (LuuStatic.isKhoa == false)
                {
                    
                    // Pressing a cell of the colour already selected does not count as a new move.
                    if (LuuStatic.mauDuocChon != mauHienThi)
                    {
                        LuuStatic.countMovePlay++;
                    }
                    LuuStatic.mauVuaChon = mauHienThi;
                    ThongSoMauDuocChon1(mauHienThi);
                    // Sound plays by spawning the given prefab at the cell's position.
                    Instantiate(soundClickDown, transform.position, Quaternion.identity);
                    // Marks this cell as the origin of its colour; OnMouseOver compares against
                    // this to detect the pointer coming back to the start.
                    LuuStatic.viTriMauChinhDaChon[mauHienThi] = vTriThis;
                    LuuStatic.mauDuocChon = mauHienThi;
                    LuuStatic.viTriMouse = vTriThis;
                    LuuStatic.isMauTo = false;
                    gameManagerScript.DesTroyHienThiMau(0, 1, mauHienThi);
                    ChonHuongDeDuocOverTiep(0);

                    // Set here so the OnMouseOver call that follows the press in the same hover
                    // does not treat the press cell as a fresh entry.
                    isStay = true;
                }
                else if (LuuStatic.isKhoa)
                {
                    gameManagerScript.LoadLai();
                }
            }
        }

        private void OnMouseOver()
        {
            // isDuocOver is evaluated before the lock test and always resets
            // isChiDeTruongHopMauToLuotVaoLan2. Because of short-circuiting, it only runs when the
            // latch is open.
            if (isStay == false && isDuocOver() && LuuStatic.isKhoa == false)
            {
                isStay = true;
                if (isChiDeTruongHopMauToLuotVaoLan2 == false)
                {
                    // True for every accepted cell except the origin cell recorded for this colour
                    // on mouse down.
                    if (LuuStatic.viTriMauChinhDaChon[mauHienThi] != vTriThis)
                    {
                        Instantiate(soundOver, transform.position, Quaternion.identity);
                        // Must run while viTriMouse still holds the previous cell, because the
                        // direction is computed from it; viTriMouse is overwritten further down.
                        ChonHuongDeHienThi();

                        // A selected colour above 10 is a combined colour. Entering a cell of one
                        // of its digit colours hands the path over to that single colour, counting
                        // a move unless isChiDeFixLoiMove suppresses it.
                        if (LuuStatic.mauDuocChon > 10)
                        {
                            Debug.Log("<ChonMau> Tiep Nhan Mau TO");
                            if (LuuStatic.mauVuaChon != mauHienThi)
                            {
                                if (LuuStatic.isChiDeFixLoiMove == false)
                                {
                                    LuuStatic.countMovePlay++;
                                }
                                LuuStatic.isChiDeFixLoiMove = false;

                                LuuStatic.mauVuaChon = mauHienThi;

                                Debug.Log("<ChonMau>  Over" + LuuStatic.isChiDeFixLoiMove);
                                LuuStatic.mauVuaChon = mauHienThi;

                            }
                            // Base number for TimThuTu depends on which mauCha slot holds the
                            // selected colour, and stays 0 when none match. Integer division
                            // applies: with mauCha[0] = 12, so = 7000 / 12 = 583, and the search
                            // base becomes 12 * 583 = 6996.
                            int so = 0;

                            if (LuuStatic.mauCha[0] == LuuStatic.mauDuocChon)
                            {
                                so = 7000 / LuuStatic.mauCha[0];
                            }
                            else if (LuuStatic.mauCha[1] == LuuStatic.mauDuocChon)
                            {
                                so = 7700 / LuuStatic.mauCha[1];
                            }
                            else if (LuuStatic.mauCha[2] == LuuStatic.mauDuocChon)
                            {
                                so = 8400 / LuuStatic.mauCha[2];
                            }
                            else if (LuuStatic.mauCha[3] == LuuStatic.mauDuocChon)
                            {
                                so = 9100 / LuuStatic.mauCha[3];
                            }

                            gameManagerScript.DesTroyHienThiMau(0, 1, mauHienThi);
                            // The order index found by name search is stored for this cell's
                            // colour before the selected colour is replaced.
                            LuuStatic.thuTuMau[mauHienThi] = TimThuTu(LuuStatic.mauDuocChon, so);
                            Debug.Log("thi tu mau To: " + LuuStatic.thuTuMau[mauHienThi] + " mau Duoc chon: " + LuuStatic.mauDuocChon);
                            gameManagerScript.HienThiMau(vtX, vtY, mauHienThi);
                            gameManagerScript.DoiMau(0, 0, LuuStatic.mauDuocChon, mauHienThi);
                            LuuStatic.luuMauTo = LuuStatic.mauDuocChon;
                            LuuStatic.isMauTo = true;
                            // From here on, the path continues in this cell's single colour;
                            // luuMauTo keeps the combined colour it came from.
                            LuuStatic.mauDuocChon = mauHienThi;
                        }

                        else
                        {
                            // Plain colour (10 or below): the path is drawn in the selected colour
                            // and no move is counted here, since the move was counted on mouse
                            // down.
                            Debug.Log("Nhan Mau THuong");
                            LuuStatic.isChiDeFixLoiMove = false;
                            gameManagerScript.HienThiMau(vtX, vtY, LuuStatic.mauDuocChon);
                        }


                        // The previous cell is saved before viTriMouse moves to this cell, so the
                        // direction check below compares the new cell with the old one.
                        viTriTruocKhiVao = LuuStatic.viTriMouse;


                        LuuStatic.viTriMouse = vTriThis;

                        ChonHuongDeDuocOverTiep(1);
                    }
                    else if (LuuStatic.mauDuocChon >= 10)
                    { //khi overbackto
                        // Reached only on the origin cell of this colour while a colour of 10 or
                        // above is selected. The order index is copied from the selected colour
                        // instead of being searched.
                        ChonHuongDeHienThi();

                        gameManagerScript.DesTroyHienThiMau(0, 0, mauHienThi);
                        gameManagerScript.HienThiMau(vtX, vtY, mauHienThi);
                        LuuStatic.thuTuMau[mauHienThi] = LuuStatic.thuTuMau[LuuStatic.mauDuocChon];
                        gameManagerScript.DoiMau(0, 0, LuuStatic.mauDuocChon, mauHienThi);
                        LuuStatic.luuMauTo = LuuStatic.mauDuocChon;
                        LuuStatic.isMauTo = true;
                        LuuStatic.mauDuocChon = mauHienThi;


                        viTriTruocKhiVao = LuuStatic.viTriMouse;


                        LuuStatic.viTriMouse = vTriThis;

                        ChonHuongDeDuocOverTiep(1);

                    }
                    else
                    { //khi over khong dkien
                        // Coming back to the origin cell with a plain colour resets it like a
                        // fresh press: viTriMouse returns here and the next-cell choice restarts
                        // with mode 0, without sound or move count.
                        gameManagerScript.DesTroyHienThiMau(0, 1, mauHienThi);
                        LuuStatic.viTriMouse = vTriThis;
                        ChonHuongDeDuocOverTiep(0);
                    }
                }
                else
                {
                    // The flag is only set when the selected colour is above 10, so this test
                    // holds whenever this branch runs.
                    if (LuuStatic.mauDuocChon >= 10) { //khi overbackto
                        if (LuuStatic.mauVuaChon != mauHienThi)
                        {
                            if (LuuStatic.isChiDeFixLoiMove == false)
                            {
                                LuuStatic.countMovePlay++;
                            }
                            LuuStatic.isChiDeFixLoiMove = false;
                            LuuStatic.mauVuaChon = mauHienThi;
                            Debug.Log("<ChonMau>  Over1" + LuuStatic.isChiDeFixLoiMove);
                            LuuStatic.mauVuaChon = mauHienThi;
                        }
                        ChonHuongDeHienThi();
                        Instantiate(soundOver, transform.position, Quaternion.identity);
                        gameManagerScript.DesTroyHienThiMau(0, 0, mauHienThi);
                        LuuStatic.thuTuMau[mauHienThi] = LuuStatic.thuTuMau[LuuStatic.mauDuocChon];
                        gameManagerScript.HienThiMau(vtX, vtY, mauHienThi);
                        gameManagerScript.DoiMau(0, 0, LuuStatic.mauDuocChon, mauHienThi);
                        LuuStatic.luuMauTo = LuuStatic.mauDuocChon;
                        LuuStatic.isMauTo = true;
                        LuuStatic.mauDuocChon = mauHienThi;

                        viTriTruocKhiVao = LuuStatic.viTriMouse;


                        LuuStatic.viTriMouse = vTriThis;

                        ChonHuongDeDuocOverTiep(1);

                    }
                    // Cleared so the next entry into this cell is classified again by isDuocOver.
                    isChiDeTruongHopMauToLuotVaoLan2 = false;

                }




            }
            //check Chuoi
            DoiMauThanhNgangCau();
            // These calls run on every OnMouseOver frame, whether or not the cell was accepted
            // above; each one refreshes the same bars and paint targets.
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau();
            DoiMauThanhNgangCau(); //dung 10 lan
        }

        /// <summary>
        /// Counts scene objects named baseline + 1, baseline + 2, … where baseline = mauCanTim *
        /// soNhanMau, and returns a position in that run.
        /// </summary>
        private int TimThuTu(int mauCanTim, int soNhanMau)
        {
            int demNho = 1;

            // Names are plain decimal strings of the number, so these lookups share the name space
            // with the cell-code names tested in isDuocOver.
            GameObject tmp = GameObject.Find("" + (mauCanTim * soNhanMau + demNho));

            // If baseline + 1 exists, the loop walks to the first gap. With objects +1 and +2
            // present and +3 missing, demNho ends at 3 and the result is 2.
            if (tmp) //for tim lon hon so can tim
            {
                while (tmp)
                {
                    demNho++;
                    tmp = GameObject.Find("" + (mauCanTim * soNhanMau + demNho));
                }
            }
            else
            {
                tmp = GameObject.Find("" + (mauCanTim * soNhanMau + demNho));
                // Otherwise the search skips a gap of missing names, giving up once demNho reaches
                // SO_CHINH.
                while (!tmp && demNho < LuuStatic.SO_CHINH)
                {
                    demNho++;
                    tmp = GameObject.Find("" + (mauCanTim * soNhanMau + demNho));
                }
                // When a later run is found, the result is the last name of that run. With +1..+3
                // missing and +4, +5 present, demNho ends at 6 and the result is 5.
                if (demNho < LuuStatic.SO_CHINH)
                { //ok thoat ra roi
                    while (tmp)
                    {
                        demNho++;
                        tmp = GameObject.Find("" + (mauCanTim * soNhanMau + demNho));
                    }
                }
                else
                {
                    // No object found below SO_CHINH, including one found exactly at SO_CHINH, so
                    // the result becomes 0.
                    demNho = 1;
                }
            }


            return demNho - 1;
        }

        /// <summary>
        /// Tells GameManager which neighbouring cells may be entered next. Mode 0 passes 0. Mode 1
        /// passes a code for the side of the previous cell the pointer came from. A previous cell
        /// that is not orthogonally adjacent sends nothing.
        /// </summary>
        private void ChonHuongDeDuocOverTiep(int mucChon)
        {
            switch (mucChon)
            {
                case 0:
                    gameManagerScript.ViTriDuocOverTiep(0);
                    break;
                case 1:
                    // Previous cell 23 decodes to (2,3), so this cell at (3,3) matches here and
                    // sends 1; (2,4) sends 4, (1,3) sends 3 and (2,2) sends 2.
                    if (vtX == viTriTruocKhiVao / 10 + 1 && vtY == viTriTruocKhiVao % 10)
                    {

                        gameManagerScript.ViTriDuocOverTiep(1);

                    }
                    else if (vtX == viTriTruocKhiVao / 10 && vtY == viTriTruocKhiVao % 10 + 1)
                    { //up
                        gameManagerScript.ViTriDuocOverTiep(4);

                    }
                    else if (vtX == viTriTruocKhiVao / 10 - 1 && vtY == viTriTruocKhiVao % 10)
                    { //right
                        gameManagerScript.ViTriDuocOverTiep(3);

                    }
                    else if (vtX == viTriTruocKhiVao / 10 && vtY == viTriTruocKhiVao % 10 - 1)
                    {//down
                        gameManagerScript.ViTriDuocOverTiep(2);

                    }


                    break;
            }
        }
        /// <summary>
        /// Reopens the latch so the next entry into this cell is handled again.
        /// </summary>
        private void OnMouseExit()
        {
            isStay = false;

        }

        /// <summary>
        /// Sets LuuStatic.huongDi to an angle from the previous cell (viTriMouse) to this one. It
        /// gives 180 when this cell is at x + 1, -90 at y + 1, 0 at x − 1 and 90 at y − 1. A
        /// non-adjacent previous cell leaves the old angle in place.
        /// </summary>
        private void ChonHuongDeHienThi()
        {
            if (vtX == LuuStatic.viTriMouse / 10 + 1 && vtY == LuuStatic.viTriMouse % 10)
            {
                LuuStatic.huongDi = 180;
            }
            else if (vtX == LuuStatic.viTriMouse / 10 && vtY == LuuStatic.viTriMouse % 10 + 1)
            { //up
                LuuStatic.huongDi = -90;
            }
            else if (vtX == LuuStatic.viTriMouse / 10 - 1 && vtY == LuuStatic.viTriMouse % 10)
            { //right
                LuuStatic.huongDi = 0;
            }
            else if (vtX == LuuStatic.viTriMouse / 10 && vtY == LuuStatic.viTriMouse % 10 - 1)
            {//down
                LuuStatic.huongDi = 90;
            }
        }

        /// <summary>
        /// Accepts this cell only if its code is one of the four slots viTriDuocClickTiep[1..4].
        /// Either no scene object named with this cell's code exists and the cell's colour equals
        /// the selected colour or one of its decimal digits, or such an object exists and a
        /// combined colour above 10 has this colour as a digit.
        /// </summary>
        private bool isDuocOver()
        {
            isChiDeTruongHopMauToLuotVaoLan2 = false;
            GameObject nho = GameObject.Find("" + vTriThis);
            // Find returns null when nothing has that name, so !nho means the cell has no object
            // under its code.
            if (!nho && LuuStatic.mauDuocChon == mauHienThi)
            {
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

            }
            else if (!nho && (LuuStatic.mauDuocChon / 10 == mauHienThi || LuuStatic.mauDuocChon % 10 == mauHienThi))
            {
                // Digit match: selected colour 35 accepts cells of colour 3 (35 / 10) and colour 5
                // (35 % 10).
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

            }
            else if (nho && (LuuStatic.mauDuocChon / 10 == mauHienThi || LuuStatic.mauDuocChon % 10 == mauHienThi))
            {
                if (LuuStatic.mauDuocChon > 10)
                {
                    // This is set before the position check. A refused entry leaves it true only
                    // until the next check, which clears it first.
                    isChiDeTruongHopMauToLuotVaoLan2 = true;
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
                }

            }

            return false;
        }

        /// <summary>
        /// Maps colour indices 1–9 to fixed RGB triples; any other index, including combined
        /// colours above 10, falls to black.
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
                    m2 = 000;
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
            // Marks the button as held; OnMouseUp clears it when the lock is off.
            LuuStatic.isClickDown = true;
        }

        /// <summary>
        /// Looks up eight bar objects and four paint targets by exact name and calls their update
        /// methods; names missing from the scene are skipped.
        /// </summary>
        private void DoiMauThanhNgangCau()
        {
            GameObject tmp = GameObject.Find("ThanhNgangCanhCau11");
            if (tmp)
            {
                ThanhNgangCanhCau scriptThanhNgang = tmp.GetComponent<ThanhNgangCanhCau>();
                scriptThanhNgang.DoiMauThanhNgang();

            }

            tmp = GameObject.Find("ThanhNgangCanhCau13");
            if (tmp)
            {
                ThanhNgangCanhCau scriptThanhNgang = tmp.GetComponent<ThanhNgangCanhCau>();
                scriptThanhNgang.DoiMauThanhNgang();

            }

            tmp = GameObject.Find("ThanhNgangCanhCau21");
            if (tmp)
            {
                ThanhNgangCanhCau scriptThanhNgang = tmp.GetComponent<ThanhNgangCanhCau>();
                scriptThanhNgang.DoiMauThanhNgang();

            }

            tmp = GameObject.Find("ThanhNgangCanhCau23");
            if (tmp)
            {
                ThanhNgangCanhCau scriptThanhNgang = tmp.GetComponent<ThanhNgangCanhCau>();
                scriptThanhNgang.DoiMauThanhNgang();

            }

            tmp = GameObject.Find("ThanhNgangCanhCau31");
            if (tmp)
            {
                ThanhNgangCanhCau scriptThanhNgang = tmp.GetComponent<ThanhNgangCanhCau>();
                scriptThanhNgang.DoiMauThanhNgang();

            }

            tmp = GameObject.Find("ThanhNgangCanhCau33");
            if (tmp)
            {
                ThanhNgangCanhCau scriptThanhNgang = tmp.GetComponent<ThanhNgangCanhCau>();
                scriptThanhNgang.DoiMauThanhNgang();

            }

            tmp = GameObject.Find("ThanhNgangCanhCau41");
            if (tmp)
            {
                ThanhNgangCanhCau scriptThanhNgang = tmp.GetComponent<ThanhNgangCanhCau>();
                scriptThanhNgang.DoiMauThanhNgang();

            }
            tmp = GameObject.Find("ThanhNgangCanhCau43");
            if (tmp)
            {
                ThanhNgangCanhCau scriptThanhNgang = tmp.GetComponent<ThanhNgangCanhCau>();
                scriptThanhNgang.DoiMauThanhNgang();

            }
            // The paint targets use ToMau.XuLyMauTo rather than the bar update, and are processed
            // after all eight bars.
            tmp = GameObject.Find("CauDeToMau1");
            if (tmp)
            {
                ToMau toMauScript = tmp.GetComponent<ToMau>();
                toMauScript.XuLyMauTo();

            }
            tmp = GameObject.Find("CauDeToMau2");
            if (tmp)
            {
                ToMau toMauScript = tmp.GetComponent<ToMau>();
                toMauScript.XuLyMauTo();

            }
            tmp = GameObject.Find("CauDeToMau3");
            if (tmp)
            {
                ToMau toMauScript = tmp.GetComponent<ToMau>();
                toMauScript.XuLyMauTo();

            }
            tmp = GameObject.Find("CauDeToMau4");
            if (tmp)
            {
                ToMau toMauScript = tmp.GetComponent<ToMau>();
                toMauScript.XuLyMauTo();

            }
        }
    }
}
