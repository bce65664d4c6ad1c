/*
 * Builds one puzzle board in the Unity scene from a grid size and a level number. SetupScene turns
 * the level into a matrix index and a rotation setting kept in the static xoay. SetManChoi then
 * loads the matching hard-coded matrix into manChoi. DoorSetup optionally turns and recolors that
 * matrix, stores it in LuuStatic.manGoiY, creates one prefab per cell under door and scales door
 * through columScale. Cells are integer codes: 10 is a blank tile, 1 to 9 are single colors,
 * multiples of 11 up to 99 repeat one color digit, and larger multiples of 11 carry two color
 * digits.
 */
using UnityEngine;

namespace Completed
{
	/// <summary>
	/// MonoBehaviour whose only public method, SetupScene, drives the whole build. The public
	/// prefab arrays and door are plain public fields, so they can be set from the Unity editor.
	/// Tiles are only ever added as children of door; nothing in this class destroys tiles from an
	/// earlier call.
	/// </summary>
	public class TaoManChoi: MonoBehaviour {

	
		//Tao ma trận màn chơi hiện tại
		private int [,] manChoi;
		
		/// <summary>
		/// Parent of every tile this class creates. columScale sets its localScale after all tiles
		/// are attached, so the spacing and the size of the whole board grow or shrink with it.
		/// </summary>
		public Transform door;
		/// <summary>
		/// Single-tile prefabs picked from the decoded cell value. mau[0] to mau[8] serve doubled
		/// color codes 11 to 99, mau[9] serves plain single-digit cells and the quotients 10 and
		/// 11, and mau[10] serves the blank code 10, so at least eleven entries are needed.
		/// </summary>
		public GameObject[] mau;
		/// <summary>
		/// Two-color prefabs indexed by ChonHaiMau, which returns 0 to 26 for listed codes and 27
		/// for any other code whose quotient by 11 is 12 or more, so reaching the fallback needs a
		/// 28th entry.
		/// </summary>
		public GameObject[] doubleMau;
		/// <summary>
		/// Rotation setting shared by every instance because it is static. SetupScene or MucLevel
		/// writes it and DoorSetup reads it later in the same call chain. 0, 1 and 2 give one, two
		/// and three quarter turns in XoayMaTran; KHONGXOAY means no turn and no color shift.
		/// </summary>
		public static int xoay;

		/// <summary>
		/// Sentinel meaning no rotation. It is a public static field, not a constant, so
		/// reassigning it elsewhere would change which xoay value DoorSetup treats as unrotated.
		/// </summary>
		public static int KHONGXOAY = 10;
		
		//Hàm chỉ phần màn chơi
			public void SetupScene(int colum,int level)
			{
				// levelSua is the matrix index handed to SetManChoi. For levels 0 to 25 it equals
				// the game level; from 26 on, MucLevel folds it back into the range 1 to 50, so 51
				// stored matrices per size can serve levels up to 100. xoay must be set in this
				// method before DoorSetup runs, because DoorSetup reads whatever static value is
				// current.
				int levelSua = level;
				
				//tạo màn chơi lớn hơn 25
				if(level >= 26)
					levelSua = MucLevel(level);
				else
					xoay = KHONGXOAY;			

				//thiết lập cấu hình ma trận chơi
				SetManChoi(colum,levelSua);
				
				//tạo cánh cửa
				DoorSetup(colum);
			}
			
			//màn chơi lớn hơn 25 có mấy mức chơi
			private int MucLevel(int level)
			{
				//tạo màn chơi từ 26 đến 50
				if(level >= 26 && level < 51)
				{
					// xoay 0 is not "no rotation": XoayMaTran always applies one quarter turn and
					// only adds further turns for 1 or 2, and the color shift comes with any turn.
					xoay = 0;
					// Subtracting 25 maps levels 26 to 50 onto matrices 1 to 25, e.g. level 30
					// gives 30 − 25 = 5. Matrix 0 is therefore never shown rotated; it is reached
					// only by level 0.
					return level - (26-1);
				}
				else if(level >=51 && level < 61)
				{
					// Levels 51 to 60 are drawn exactly as stored, with no turn and no color
					// shift.
					xoay = KHONGXOAY;
					// Same offset as the previous range, so 51 maps to 26 and 60 to 35. These
					// matrices hold two-color codes, e.g. 132 in the size-5 matrix 26.
					return level - (26 - 1);
				}
				else if(level >= 61 && level < 71)
				{
					// Levels 61 to 70 reuse the same matrices 26 to 35 as levels 51 to 60, but
					// turned by half a turn and color-shifted, so each of those matrices appears
					// twice in two forms.
					xoay = 1;
					// Offset 35 maps 61 to 26 and 70 to 35.
					return level - (36 -1);
				}
				else if(level >= 71 && level < 86)
				{
					// Levels 71 to 85 are drawn unrotated and unshifted.
					xoay = KHONGXOAY;
					// 71 − 35 = 36 and 85 − 35 = 50, so this range walks through matrices 36 to
					// 50.
					return level - (36 -1);
				}
				else if(level >= 86 && level <= 100)
				{
					// Levels 86 to 100 get three quarter turns plus the color shift.
					xoay = 2;
					// Offset 50 maps 86 to 36 and 100 to 50, replaying the matrices of levels 71
					// to 85 in turned form.
					return level - (51 -1);
				}
				else
				{
					// Levels above 100 get no rotation.
					xoay = KHONGXOAY;
					// The level comes back unchanged, so SetManChoi receives an index above 50; no
					// inner case matches it, and manChoi keeps whichever matrix it already held.
					return level;
				}
			}
			
			//kiểu xoay ma trận
			private int [,] XoayMaTran(int [,] a ,int colum, int doXoay, int doDoiMau)
			{
				// The result is always a fresh 10×10 array whatever colum is, so only the top-left
				// colum×colum block is filled and the rest stays 0, and the input a is not written
				// to. colum must not exceed 10 or the writes go out of range. DoorSetup only reads
				// indices below colum, and this 10×10 array is what ends up in manChoi and
				// LuuStatic.manGoiY.
				int[,] mxoay = new int[10,10];
				//Hàm xoay 90 kích thước ma trận n x n thành m x m
				for(int i = 0; i < colum; i++)
				{
					for(int j = 0; j < colum; j++)
					{
						// Quarter turn: cell [i,j] moves to [colum−1−j, i]. For colum 5, a[0,0]
						// lands in [4,0] and a[0,4] in [0,0], so the input's first row becomes
						// column 0 in reverse order.
						mxoay[colum-j-1,i]=a[i,j];
					}
				}
				// mxoay2 is allocated before both branches so that the half-turn and the
				// three-quarter paths can each use it as scratch space.
				int[,] mxoay2 = new int[10,10];
				//Xoay 180
				if(doXoay == 1)
				{
					// Only doXoay 1 enters here; xoay 0 stops after the single turn above.
					for(int i = 0; i < colum; i++)
					{
						for(int j = 0; j < colum; j++)
						{
							// The same quarter-turn formula applied to the already turned matrix
							// gives a half turn in total. For colum 5, original [0,0] goes to
							// [4,0] and then to [4,4], i.e. [i,j] ends at [colum−1−i, colum−1−j].
							mxoay2[colum-j-1,i] = mxoay[i,j];
						}
					}
					// mxoay now refers to the half-turned array; the first 10×10 array is no
					// longer used.
					mxoay = mxoay2;
				}
				// mxoay3 receives the third turn and stays unused for doXoay 0 or 1.
				int[,] mxoay3 = new int[10,10];
				//Xoay 270
				if(doXoay == 2)
				{
					// The three-quarter path repeats the second turn into mxoay2 on its own, since
					// the half-turn branch above only runs for doXoay 1.
					for(int i = 0; i < colum; i++)
					{
						for(int j = 0; j < colum; j++)
						{
							// Second turn of the three-quarter path, identical to the half-turn
							// step above.
							mxoay2[colum - j -1, i] = mxoay[i,j];
						}
					}
					// Third quarter turn, reading the half-turned mxoay2.
					for(int i = 0; i < colum; i++)
					{
						for(int j = 0; j < colum; j++)
						{
							// Tracing colum 5: original [0,0] goes to [4,0], then [4,4], then
							// [0,4], so overall [i,j] ends at [j, colum−1−i].
							mxoay3[colum-j-1,i] = mxoay2[i,j];
						}
					}
					
					// Any doXoay other than 1 or 2, including 0, leaves mxoay at a single quarter
					// turn.
					mxoay = mxoay3;
				}
				
				// doi is the step added to every color digit of a turned board, so a replayed
				// matrix differs in colors as well as orientation.
				int doi = 1;
				//Chuyển đổi số thành loại trái ngược để xoay màn chơi
				if(colum != 9)
				{
					// Reached only when colum is not 9. A 9-wide board already uses digit 9, and 9
					// + 1 would be 10, which DoorSetup draws as the blank tile. On an 8-wide board
					// digit 8 becomes 9 and code 88 becomes 99, which still map to mau[8].
					for(int i = 0; i < colum; i++)
					{
						// The loops cover only the colum×colum block; the zero padding of the
						// 10×10 array is left alone.
						for(int j = 0; j < colum; j++)
						{
							// kiểm tra tránh khoảng trống
							if(mxoay[i,j] != 10)
							{
								//kiểm tra loại từ 1-9 tăng thêm 1
								if(mxoay[i,j] < 10)
								{
									// Single-color cell: the digit is raised by one, e.g. 3
									// becomes 4; 0 cannot occur inside the block because every
									// literal cell is set.
									mxoay[i,j] = mxoay[i,j] + doi;
								}
								//kiểm tra phía dưới 118 số đôi
								else if(mxoay[i,j] > 10 && mxoay[i,j] <= 118)
								{
									// Doubled code: divide by 11 to get the digit, add doi and
									// multiply back, e.g. 33 gives (3 + 1) × 11 = 44. The blank 10
									// was excluded above, so it never turns into a color.
									mxoay[i,j] = (mxoay[i,j]/11 + doi)*11;
								}
								//kiểm tra số hơn 118
								else if(mxoay[i,j] > 118)
								{
									// Two-color code: v/11 is a two-digit number whose tens and
									// units are the two colors; each digit is raised separately
									// and the result multiplied by 11. For 132: 132/11 = 12, tens
									// 1 becomes 2, units 2 becomes 3, giving 23 × 11 = 253, which
									// ChonHaiMau lists at index 19. Likewise 275 (25) becomes 396
									// (36).
									mxoay[i,j] = (((mxoay[i,j]/11/10 + doi)*10) + ((mxoay[i,j]/11)%10) + doi)*11;
								}
							}
						}
					}
				}
				//Ket qua mxoay : là mảng xoay
				return mxoay;
			}
			
			//Tạo dấu điểm của màn chơi từ ma trận manChoi
			private void DoorSetup(int colum)
			{
				// A turn and recolor happen only when the latest SetupScene call chose one; levels
				// 0 to 25, 51 to 60 and 71 to 85 skip this.
				if(xoay != KHONGXOAY)
				{
					// manChoi is replaced by the new array, so the copy saved to LuuStatic.manGoiY
					// and every tile below reflect the turned and shifted board.
					manChoi = XoayMaTran(manChoi,colum, xoay, 8);
				}
				
				//Tạo bản mẫu gợi ý
				LuuStatic.manGoiY = manChoi;	
				
				//tạo biến hàng và cột trung gian
				float mhHang;
				float mhCot;
				
				// LuuStatic.manGoiY now refers to this same array object, so it holds exactly the
				// codes drawn here. The outer index cot becomes x and the inner hang becomes y, so
				// each written row of a matrix literal in SetManChoi is laid out along y at one x.
				for(int cot = 0; cot < colum; cot++)
				{
					// Both loops run to colum, so only the board block of a padded 10×10 array is
					// drawn.
					for(int hang = 0; hang < colum; hang++)
					{
						// mrs starts as the raw cell code; it is divided by 11 below and, for
						// two-color codes, multiplied back.
						int mrs = manChoi[cot,hang];
						//Chuyển toạ độ i,j thành toạ độ x,y trong Unity
						mhHang = cot/LuuStatic.VITRI_MAU;
						mhCot = hang/LuuStatic.VITRI_MAU;
						
						// 10 is the blank code and goes to the else branch; every other code is
						// decoded by integer division by 11.
						if(mrs != 10)
						{
							// Integer division separates the kinds: a single digit such as 4 gives
							// 0, a doubled code such as 44 gives 4, and a two-color code such as
							// 132 gives 12.
							mrs = mrs/11;
							// Quotients up to 11 use mau; 12 and above are two-color codes.
							if(mrs <= 11)
							{
								// A quotient of 1 to 9 is a doubled color code drawn with that
								// color's own prefab, e.g. 33 gives 3 and mau[2].
								if(mrs > 0 && mrs < 10)
								{
									// Tiles sit at z = 0 with no rotation.
									GameObject instanceI = Instantiate(mau[mrs - 1], new Vector3(mhHang,mhCot, 0f), Quaternion.identity) as GameObject;
									// SetParent with its default keeps the world position, so the
									// columScale call that follows moves and resizes every tile
									// together with door.
									instanceI.transform.SetParent(door);
								}
								else
								{
									// Quotient 0 (any plain single-digit cell), 10 or 11 uses the
									// shared prefab mau[9]; the single digit does not select a
									// prefab here.
									GameObject blackObject = Instantiate(mau[9], new Vector3(mhHang,mhCot,0), Quaternion.identity) as GameObject;
									blackObject.transform.SetParent(door);
								}
							}
							else
							{
								// Multiplying back restores the code because the two-color codes
								// in the matrices and their shifted forms are multiples of 11,
								// e.g. 253 gives 23 and then 253 again.
								mrs = mrs*11;
								// ChonHaiMau turns the code into a doubleMau index; codes it does
								// not list fall to 27.
								GameObject instanceDoubleI = Instantiate(doubleMau[ChonHaiMau(mrs)], new Vector3(mhHang,mhCot,0),Quaternion.identity ) as GameObject;
								instanceDoubleI.transform.SetParent(door);
							}
						}
						else
						{
							// Blank code 10 uses mau[10]; XoayMaTran never shifts 10, so blanks
							// stay blanks on turned boards.
							GameObject blackObject = Instantiate(mau[10], new Vector3(mhHang,mhCot,0), Quaternion.identity) as GameObject;
							blackObject.transform.SetParent(door);
						}
					}
				}
				// Scaling runs once after every tile is a child of door, so it applies to the
				// whole board; sizes outside 5 to 9 leave door and LuuStatic.kieuScale unchanged.
				columScale(colum, door);
			}
			
			//Chọn hai màu vào ô
			private int ChonHaiMau(int so)
			{
				// Maps a two-color code to a doubleMau index by exact match. Each listed code is
				// 11 times a two-digit number whose digits are the two colors, and the list holds
				// both the stored codes and their shifted forms from XoayMaTran.
				int doIndex;
				switch(so)
				{
				// 132 = 11 × 12: colors 1 and 2 as stored; on a shifted board it arrives as 253 at
				// index 19.
				case 132: doIndex = 0;break;
				// 275 = 11 × 25; shifted it becomes 396, listed at index 20.
				case 275: doIndex = 1;break;
				// 341 = 11 × 31; shifted it becomes 462 at index 21.
				case 341: doIndex = 2;break;
				// 495 = 11 × 45; shifted it becomes 616, which is also a stored code, so both
				// share index 9.
				case 495: doIndex = 3;break;
				// 143 = 11 × 13; shifted it becomes 264 at index 6, which is itself a stored code
				// whose shifted form 385 sits at index 26.
				case 143: doIndex = 4;break;
				// 165 = 11 × 15; shifted it becomes 286 at index 8, another stored code.
				case 165: doIndex = 5;break;
				case 264: doIndex = 6;break;
				// 506 = 11 × 46; shifted it becomes 627 at index 11.
				case 506: doIndex = 7;break;
				case 286: doIndex = 8;break;
				// 616 = 11 × 56; shifted it becomes 737 at index 12.
				case 616: doIndex = 9;break;
				case 297: doIndex = 10;break;
				// 627 = 11 × 57; shifted it becomes 748 at index 14, e.g. the 627 in the size-7
				// matrix 26 at level 61.
				case 627: doIndex = 11;break;
				// 737 = 11 × 67; shifted it becomes 858 at index 15.
				case 737: doIndex = 12;break;
				// 528 = 11 × 48, from the size-8 matrices; shifted it becomes 649 at index 24.
				case 528 : doIndex = 13;break;
				// 748 = 11 × 68; shifted it becomes 869 at index 17.
				case 748 : doIndex = 14;break;
				// 858 = 11 × 78; shifted it becomes 979 at index 25.
				case 858 : doIndex = 15;break;
				// 429 = 11 × 39, from the size-9 matrices, which are never shifted, so no shifted
				// partner is needed.
				case 429: doIndex = 16;break;
				case 869 : doIndex = 17;break;
				// 209 = 11 × 19, colors 1 and 9, likewise from size-9 matrices.
				case 209: doIndex = 18;break;
				case 253: doIndex = 19;break;
				case 396 : doIndex = 20;break;
				case 462 : doIndex = 21;break;
				case 407 : doIndex =22;break;
				case 418 : doIndex = 23;break;
				case 649: doIndex = 24;break;
				case 979: doIndex =25;break;
				// 385 = 11 × 35, the shifted form of 264.
				case 385: doIndex = 26;break;
				// Any unlisted code, stored or shifted, maps to 27.
				default: doIndex = 27; break;
				}
				return doIndex;
			}
			
			//kiểu scaleformation
			private void columScale(int cot, Transform transformg)
			{
				// Chooses a scale so that colum × scale stays close to 9: 5 × 1.8 = 9, 6 × 1.5 =
				// 9, 7 × 1.28 = 8.96, 8 × 1.12 = 8.96 and 9 × 1 = 9, so boards of every supported
				// size end up about equally wide. The value is also kept in LuuStatic.kieuScale
				// for other code to read.
				switch(cot)
				{
				case 5: 
					LuuStatic.kieuScale = 1.8f;
					// The z scale is 0, flattening door along z; only x and y carry the board
					// size.
					transformg.transform.localScale = new Vector3(LuuStatic.kieuScale, LuuStatic.kieuScale, 0f);
					break;
				case 6:
					LuuStatic.kieuScale = 1.5f;
					transformg.transform.localScale = new Vector3(LuuStatic.kieuScale, LuuStatic.kieuScale, 0f);
					break;
				case 7:
					LuuStatic.kieuScale = 1.28f;
					transformg.transform.localScale = new Vector3(LuuStatic.kieuScale, LuuStatic.kieuScale, 0f);
					break;
				case 8:
					LuuStatic.kieuScale = 1.12f;
					transformg.transform.localScale = new Vector3(LuuStatic.kieuScale, LuuStatic.kieuScale, 0f);
					break;
				case 9:
					LuuStatic.kieuScale = 1f;
					transformg.transform.localScale = new Vector3(LuuStatic.kieuScale, LuuStatic.kieuScale, 0f);
					break;

				}
			}
			
			/// <summary>
			/// Replaces manChoi with a new literal for size Canh (5 to 9) and matrix index level (0
			/// to 50); each call allocates a fresh array, so earlier boards are not altered. A size
			/// or index without a case, including a negative level passed straight through by
			/// SetupScene, leaves manChoi as it was. In level 0 of size 5, each doubled code from
			/// 11 to 55 appears exactly twice, e.g. 11 at [0,0] and [2,1].
			/// </summary>
			private void SetManChoi(int Canh, int level)
			{
				switch(Canh)
				{
				// Size 5: indices 0 to 25 are read directly by levels 0 to 25, and 1 to 25 again
				// with a quarter turn by levels 26 to 50.
				case 5:
					switch(level)
					{
					// Matrix 0 is read only for level 0, since MucLevel never returns 0.
					case 0:  manChoi = new int [5,5] {
							 		{11,1,2,22,33},
							 		{44,1,2,3,3},
							 		{4,11,22,3,33},
							 		{4,4,44,3,3},
									{55,5,5,5,55}
						 		 };break;
					// Matrix 1 is reached unturned from level 1 and from level 26 with a quarter
					// turn and shift; its 33 at [0,0] then becomes 44 at [4,0].
					case 1:  manChoi = new int [5,5] {
						 			{33,44,4,4,4},
						 			{3,1,1,11,4},
						 			{33,1,1,11,44},
						 			{5,5,55,22,2},
						 			{5,5,5,55,22}
					 			 };
						 break;
					// Matrix 2 also serves level 27 turned; the 11 at [2,1] moves to [3,2] and
					// becomes 22.
					case 2:  manChoi = new int [5,5] {
						 			{22,2,2,2,33},
						 			{3,3,3,22,3},
						 			{33,11,3,3,3},
						 			{1,1,44,4,44},
									{1,1,1,1,11}
						 			};break;
					case 3:  manChoi = new int [5,5] {
						 			{5,5,5,4,44},
						 			{55,44,5,4,33},
						 			{22,4,55,4,3},
						 			{2,4,4,4,3},
									{22,33,3,3,3}
					 			 } ;break;
					case 4:  manChoi = new int [5,5] {
						 			{2,2,11,1,1},
						 			{2,2,22,44,1},
						 			{2,33,3,4,1},
						 			{2,22,3,4,1},
						 			{33,3,3,44,11}};break;
					case 5:  manChoi = new int [5,5] {
						 			{5,5,5,55,44},
						 			{55,44,4,4,4},
						 			{11,22,33,3,3},
						 			{1,2,22,11,3},
						 			{1,1,1,1,33}};break;
					case 6:  manChoi = new int [5,5] {
						 			{3,3,33,2,2},
						 			{3,11,22,2,2},
						 			{3,1,4,44,22},
						 			{33,1,4,4,4},
						 			{11,1,4,4,44}};break;
					case 7:  manChoi = new int [5,5] {
						 			{22,44,4,44,22},
						 			{2,2,4,4,2},
						 			{11,2,2,2,2},
						 			{1,33,3,3,3},
						 			{1,11,33,3,3}};break;
					case 8:  manChoi = new int [5,5] {
						 			{1,1,1,1,33},
						 			{1,4,4,1,3},
						 			{11,4,44,1,3},
						 			{44,4,33,11,3},
						 			{4,4,3,3,3}};break;
					case 9:  manChoi = new int [5,5] {
						 			{44,4,4,2,22},
						 			{22,2,44,2,11},
						 			{55,2,2,2,1},
						 			{5,11,2,2,1},
						 			{55,1,1,1,1}};break;
					case 10: manChoi = new int [5,5] {
						 			{1,1,1,3,33},
						 			{1,22,1,3,44},
						 			{1,2,11,3,4},
						 			{11,2,33,3,4},
						 			{22,2,44,4,4}};break;
					case 11: manChoi = new int [5,5] {
						 			{33,22,2,2,2},
						 			{3,3,3,3,2},
						 			{11,1,1,3,2},
						 			{4,44,1,3,22},
									{44,11,1,3,33}
					 			 };break;
					case 12: manChoi = new int [5,5] {
						 			{55,2,2,2,33},
						 			{5,2,55,22,3},
						 			{5,2,5,3,3},
									{5,22,5,33,44},
						 			{5,5,5,44,4}};break;
					case 13: manChoi = new int [5,5] {
						 			{33,3,3,55,5},
						 			{2,22,3,33,5},
						 			{2,1,1,1,55},
						 			{2,1,44,1,11},
						 			{22,11,4,4,44}};break;
					case 14: manChoi = new int [5,5] {
						 			{4,4,4,44,22},
						 			{4,3,3,33,2},
						 			{4,3,22,2,2},
						 			{4,3,33,1,1},
						 			{4,44,11,1,11}};break;
					case 15: manChoi = new int [5,5] {
						 			{22,2,2,2,2},
						 			{11,55,33,3,2},
						 			{1,5,5,3,2},
						 			{1,11,5,3,2},
						 			{55,5,5,33,22}};break;
					case 16: manChoi = new int [5,5] {
						 			{2,2,22,11,1},
						 			{2,4,4,4,1},
						 			{2,4,55,44,1},
						 			{22,4,5,55,1},
						 			{44,4,11,1,1}};break;
					case 17: manChoi = new int [5,5] {
						 			{11,1,3,3,3},
						 			{55,1,3,22,33},
						 			{5,11,3,2,2},
						 			{5,22,3,33,2},
						 			{55,2,2,2,2}};break;
					case 18: manChoi = new int [5,5] {
						 			{3,3,3,33,11},
						 			{3,44,4,55,1},
						 			{3,33,4,5,1},
						 			{22,44,4,55,1},
						 			{2,2,22,11,1}};break;
					case 19: manChoi = new int [5,5] {
						 			{4,4,4,4,4},
						 			{4,11,1,1,44},
						 			{4,4,44,1,11},
						 			{33,22,2,1,1},
						 			{3,33,22,1,1}};break;
					case 20: manChoi = new int [5,5] {
						 			{5,5,5,5,55},
						 			{5,44,4,4,4},
						 			{5,22,2,22,4},
						 			{5,5,5,55,4},
						 			{33,3,3,33,44}};break;
					case 21: manChoi = new int [5,5] {
						 			{1,1,1,33,3},
						 			{11,55,1,22,3},
						 			{44,5,1,2,33},
						 			{4,5,11,2,22},
						 			{44,5,5,5,55}};break;
					case 22: manChoi = new int [5,5] {
						 			{22,33,3,3,33},
						 			{2,2,22,11,44},
						 			{5,55,11,1,4},
						 			{5,44,4,4,4},
						 			{5,5,5,5,55}};break;
					case 23: manChoi = new int [5,5] {
						 			{5,5,5,33,22},
						 			{5,11,55,3,2},
						 			{5,1,33,3,2},
						 			{5,1,1,1,2},
						 			{5,5,55,11,22}};break;
					case 24: manChoi = new int [5,5] {
						 			{44,4,11,1,1},
						 			{22,4,4,44,1},
						 			{2,33,3,33,1},
						 			{2,2,2,22,1},
						 			{2,2,11,1,1}};break;
					case 25: manChoi = new int [5,5] {
						 			{2,2,2,2,2},
						 			{2,3,3,33,2},
						 			{2,33,44,4,2},
						 			{2,2,22,4,2},
						 			{55,5,55,44,22}};break;
					// Matrix 26 (levels 51 and 61) holds the two-color code 132 at [2,2], the
					// centre of the 5×5 board, which any turn maps to itself; at level 61 the
					// shift changes it to 253.
					case 26: manChoi = new int [5,5] {
						 			{1,1,1,1,33},
						 			{1,5,55,1,3},
						 			{11,5,132,1,3},
						 			{55,5,2,22,3},
						 			{5,5,33,3,3}};break;
					case 27: manChoi = new int [5,5] {
						 			{22,2,2,55,5},
						 			{3,33,2,44,5},
						 			{3,275,2,4,5},
						 			{3,5,44,4,5},
						 			{33,5,5,5,5}};break;
					case 28: manChoi = new int [5,5] {
						 			{3,3,33,1,1},
						 			{3,55,1,1,11},
						 			{3,5,341,3,3},
						 			{3,5,5,55,3},
						 			{3,3,3,3,3}};break;
					case 29: manChoi = new int [5,5] {
						 			{5,5,5,11,11},
						 			{5,22,5,1,1},
						 			{5,2,495,4,4},
						 			{5,2,2,22,4},
						 			{5,5,55,44,4}};break;
					case 30: manChoi = new int [5,5] {
						 			{55,5,5,5,55},
						 			{44,4,4,4,44},
						 			{3,3,33,11,1},
						 			{3,22,2,22,1},
						 			{143,1,1,1,1}};break;
					case 31: manChoi = new int [5,5] {
						 			{22,5,5,5,33},
						 			{2,55,22,5,3},
						 			{2,2,2,5,3},
						 			{11,1,1,165,3},
						 			{1,1,33,3,3}};break;
					case 32: manChoi = new int [5,5] {
						 			{3,3,3,3,33},
						 			{33,3,3,2,22},
						 			{275,2,2,2,44},
						 			{5,44,4,4,4},
						 			{5,5,5,5,55}};break;
					case 33: manChoi = new int [5,5] {
						 			{4,4,4,264,2},
						 			{4,22,5,55,2},
						 			{4,2,55,2,2},
						 			{4,2,2,2,33},
						 			{4,44,33,3,3}};break;
					case 34: manChoi = new int [5,5] {
						 			{55,11,1,1,1},
						 			{5,5,55,1,1},
						 			{4,4,4,132,2},
						 			{4,22,4,44,2},
						 			{44,2,2,2,2}};break;
					case 35: manChoi = new int [5,5] {
						 			{1,1,1,1,1},
						 			{11,275,5,22,11},
						 			{33,2,5,2,2},
						 			{3,2,5,55,2},
						 			{33,2,2,2,2}};break;
					case 36: manChoi = new int [5,5] {
						 			{5,5,5,5,55},
						 			{5,165,1,1,1},
						 			{22,3,3,3,11},
						 			{2,33,22,3,33},
						 			{2,2,2,3,3}};break;
					// Matrix 37 (levels 72 and 87) is the first of the size-5 matrices from 26 on
					// that holds the blank code 10, at [1,1], drawn with mau[10] and never
					// shifted.
					case 37: manChoi = new int [5,5] {
						 			{22,2,55,5,55},
						 			{1,10,1,1,11},
						 			{1,2,44,4,4},
						 			{11,2,2,22,4},
						 			{44,4,4,4,4}};break;
					case 38: manChoi = new int [5,5] {
						 			{33,2,2,2,2},
						 			{3,22,4,264,2},
						 			{3,55,4,2,2},
						 			{3,5,10,5,5},
						 			{3,33,4,44,55}};break;
					case 39: manChoi = new int [5,5] {
						 			{5,5,5,5,55},
						 			{5,143,1,1,1},
						 			{5,3,3,1,1},
						 			{55,1,10,1,33},
						 			{11,1,3,3,3}};break;
					case 40: manChoi = new int [5,5] {
						 			{44,2,2,2,2},
						 			{4,22,4,4,2},
						 			{4,55,4,264,2},
						 			{4,5,10,5,5},
						 			{4,4,4,55,5}};break;
					case 41: manChoi = new int [5,5] {
						 			{33,3,3,11,1},
						 			{4,4,10,4,1},
						 			{44,55,3,4,11},
						 			{5,5,3,10,3},
						 			{495,4,4,4,33}};break;
					case 42: manChoi = new int [5,5] {
						 			{2,2,2,2,2},
						 			{2,11,1,132,2},
						 			{2,22,4,4,44},
						 			{5,5,10,5,5},
						 			{55,44,4,55,5}};break;
					case 43: manChoi = new int [5,5] {
						 			{55,4,4,4,4},
						 			{5,264,2,2,44},
						 			{5,5,55,2,11},
						 			{1,1,1,10,1},
						 			{11,1,1,2,22}};break;
					case 44: manChoi = new int [5,5] {
						 			{55,5,44,1,11},
						 			{4,10,4,1,33},
						 			{44,5,5,1,3},
						 			{165,1,10,1,3},
						 			{5,5,5,33,3}};break;
					case 45: manChoi = new int [5,5] {
						 			{33,165,1,22,22},
						 			{3,5,10,5,5},
						 			{3,3,1,1,55},
						 			{11,3,3,10,3},
						 			{1,1,1,1,33}};break;
					case 46: manChoi = new int [5,5] {
						 			{55,1,1,1,22},
						 			{5,143,2,10,2},
						 			{55,3,2,1,33},
						 			{2,10,2,11,3},
						 			{22,3,3,3,3}};break;
					case 47: manChoi = new int [5,5] {
						 			{44,11,1,341,55},
						 			{4,4,55,3,5},
						 			{33,4,5,10,5},
						 			{3,10,3,3,22},
						 			{44,4,22,2,2}};break;
					case 48: manChoi = new int [5,5] {
						 			{22,2,55,5,5},
						 			{1,10,1,5,5},
						 			{1,2,1,10,1},
						 			{1,2,275,5,1},
						 			{1,11,5,5,11}};break;
					case 49: manChoi = new int [5,5] {
						 			{11,22,2,5,55},
						 			{1,1,2,10,2},
						 			{5,10,5,5,2},
						 			{5,1,1,132,2},
						 			{5,5,55,2,2}};break;
					// Matrix 50 is the highest index MucLevel produces, used by levels 85 and 100.
					case 50: manChoi = new int [5,5] {
						 			{11,4,4,4,11},
						 			{1,10,1,10,1},
						 			{33,4,33,4,55},
						 			{3,44,3,4,5},
						 			{3,3,3,495,5}};break;
					}
					// Ends the size-5 branch; C# requires the break since switch sections cannot
					// fall through.
					break;
				case 6:
					switch(level)
					{
					// Six-wide boards add digit 6 and code 66; after a turn 66 becomes 77 and is
					// drawn with mau[6].
					case 0 : manChoi = new int [6,6] {	
									   		 	 {2,2,2,2,22,55},
												 {2,66,6,6,6,5},
												 {22,4,4,33,6,5},
												 {44,4,4,3,6,5},
												 {3,33,44,3,66,5},
												 {3,3,3,3,55,5}
												 };break;
					case 1 : manChoi = new int [6,6] {
											 {6,6,66,11,1,11},
											 {6,22,2,2,55,5},
											 {6,6,66,2,33,5},
											 {22,2,2,2,3,5},
											 {33,44,4,44,3,5},
											 {3,3,3,3,3,55}
											 };break;
					case 2 : manChoi = new int [6,6] {
											 {4,4,4,3,3,33},
											 {4,44,4,3,22,2},
											 {2,2,4,3,33,2},
											 {22,2,4,4,4,2},
											 {11,2,2,2,44,2},
											 {1,1,11,2,2,2}
											 };break;
					case 3 : manChoi = new int [6,6] {
											 {1,1,1,11,5,5},
											 {1,33,5,5,5,55},
											 {1,3,55,3,3,3},
											 {1,3,3,3,11,3},
											 {1,1,1,1,1,3},
											 {1,1,33,3,3,3}
											 };break;
					case 4 : manChoi = new int [6,6] {
											 {1,1,33,44,22,2},
											 {1,11,3,4,2,2},
											 {1,44,33,4,2,2},
											 {11,4,4,4,55,2},
											 {6,6,6,66,5,2},
											 {6,66,55,5,5,22}
											 };break;
					case 5 : manChoi = new int [6,6] {
											 {11,1,1,1,1,1},
											 {2,2,2,2,2,1},
											 {22,33,3,3,2,1},
											 {5,5,5,3,22,1},
											 {5,44,55,3,3,11},
											 {55,4,4,44,3,33}
											 };break;
					case 6 : manChoi = new int [6,6] {
											 {4,4,44,55,5,5},
											 {4,11,1,1,1,5},
											 {4,4,2,22,1,55},
											 {33,4,2,11,1,33},
											 {3,44,2,2,22,3},
											 {3,3,3,3,3,3}
											 };break;
					case 7 : manChoi = new int [6,6] {
											 {3,33,1,1,1,22},
											 {3,55,1,22,1,2},
											 {3,5,11,2,11,2},
											 {3,5,55,2,2,2},
											 {3,66,6,6,66,33},
											 {3,3,3,3,3,3}
											 };break;
					case 8 : manChoi = new int [6,6] {
											 {55,6,6,6,66,11},
											 {5,6,11,1,1,1},
											 {5,6,22,2,2,2},
											 {5,66,33,3,3,22},
											 {5,44,4,4,3,3},
											 {5,5,55,4,44,33}
											 };break;
					case 9 : manChoi = new int [6,6] {
											 {1,1,11,2,2,22},
											 {1,2,2,2,3,3},
											 {1,2,11,33,3,3},
											 {1,2,1,4,44,3},
											 {1,22,1,4,33,3},
											 {1,1,1,4,4,44}
											 };break;
					case 10: manChoi = new int [6,6] {
											 {4,4,4,4,33,22},
											 {4,11,33,4,3,2},
											 {4,1,3,44,3,2},
											 {4,1,3,3,3,2},
											 {4,11,22,2,2,2},
											 {4,44,55,5,5,55}
											 };break;
					case 11: manChoi = new int [6,6] {
											 {33,3,66,6,6,66},
											 {11,3,3,55,44,4},
											 {1,22,3,5,55,4},
											 {1,2,3,3,33,44},
											 {1,2,2,2,22,11},
											 {1,1,1,1,1,1}
											 };break;
					case 12: manChoi = new int [6,6] {
											 {11,33,22,6,6,66},
											 {1,3,2,6,2,22},
											 {1,3,2,66,2,33},
											 {1,3,2,2,2,3},
											 {11,3,3,3,3,3},
											 {44,4,4,4,4,44}
											 };break;
					case 13: manChoi = new int [6,6] {
											 {5,5,5,5,22,66},
											 {55,4,44,5,2,6},
											 {4,4,33,5,2,6},
											 {44,3,3,55,2,6},
											 {3,3,2,2,2,6},
											 {33,22,2,66,6,6}
											 };break;
					case 14: manChoi = new int [6,6] {
											 {11,22,2,2,2,2},
											 {1,6,6,6,33,2},
											 {1,6,11,6,3,22},
											 {1,66,1,6,3,3},
											 {1,1,1,6,66,3},
											 {44,4,44,33,3,3}
											 };break;
					case 15: manChoi = new int [6,6] {
											 {1,1,1,3,3,33},
											 {1,55,11,3,22,2},
											 {1,5,44,3,33,2},
											 {1,5,4,4,44,2},
											 {1,55,1,1,11,2},
											 {1,1,1,22,2,2},
											 };break;
					case 16: manChoi = new int [6,6] {
											 {6,66,55,1,1,1},
											 {6,22,5,1,44,1},
											 {6,2,55,1,4,1},
											 {6,22,11,1,4,1},
											 {6,6,6,66,4,1},
											 {44,4,4,4,4,11}
											 };break;
					case 17: manChoi = new int [6,6] {
											 {33,44,4,4,4,4},
											 {3,3,2,2,2,4},
											 {66,33,2,55,2,4},
											 {6,2,2,5,2,44},
											 {6,22,66,5,22,55},
											 {6,6,6,5,5,5}
											 };break;
					case 18: manChoi = new int [6,6] {
											 {66,6,6,6,6,66},
											 {33,44,4,4,44,11},
											 {3,2,2,2,22,1},
											 {3,2,11,1,1,1},
											 {3,2,2,2,22,33},
											 {3,3,3,3,3,3}
											 };break;
					case 19: manChoi = new int [6,6] {
											 {4,4,4,4,4,66},
											 {4,3,3,3,4,6},
											 {4,3,22,3,4,6},
											 {44,3,2,3,4,6},
											 {33,3,2,3,4,6},
											 {22,2,2,33,44,66}
											 };break;
					case 20: manChoi = new int [6,6] {
											 {3,3,3,3,44,4},
											 {3,55,5,3,66,4},
											 {3,33,5,3,6,4},
											 {5,5,5,33,6,4},
											 {5,44,66,6,6,4},
											 {55,4,4,4,4,4}
											 };break;
					case 21: manChoi = new int [6,6] {
											 {2,2,2,11,1,1},
											 {2,66,22,1,1,11},
											 {2,6,4,4,4,4},
											 {2,6,44,66,22,4},
											 {2,6,6,6,2,4},
											 {2,2,2,2,2,44}
											 };break;
					case 22: manChoi = new int [6,6] {
											 {2,2,2,2,2,33},
											 {2,1,11,44,2,3},
											 {2,1,33,4,2,3},
											 {22,1,3,4,22,3},
											 {11,1,3,4,44,3},
											 {1,1,3,3,3,3}
											 };break;
					case 23: manChoi = new int [6,6] {
											 {33,44,6,6,6,55},
											 {3,4,6,44,6,5},
											 {3,4,6,4,66,5},
											 {3,4,66,4,33,5},
											 {3,4,4,4,3,5},
											 {3,3,3,3,3,55}
											 };break;
					case 24: manChoi = new int [6,6] {
											 {2,2,2,2,2,2},
											 {2,33,4,4,44,2},
											 {2,3,44,2,2,2},
											 {2,3,3,2,11,1},
											 {2,22,33,2,22,1},
											 {11,1,1,1,1,1}
											 };break;
					case 25: manChoi = new int [6,6] {
											 {4,4,4,4,4,44},
											 {4,44,11,1,1,1},
											 {6,6,6,6,6,1},
											 {6,1,1,1,66,1},
											 {6,11,66,1,1,1},
											 {6,6,6,55,5,55}
											 };break;
					// Matrix 26 of size 6 contains 286 (colors 2 and 6) at [4,2]; at level 61 the
					// half turn moves it to [1,3] and the shift makes it 407, index 22.
					case 26: manChoi = new int [6,6] {
											 {4,4,4,2,2,2},
											 {4,33,4,2,66,2},
											 {4,3,44,22,6,2},
											 {4,3,6,6,6,2},
											 {4,3,286,2,2,2},
											 {44,3,3,3,3,33}
										
											};break;
					case 27: manChoi = new int [6,6] {
											 {4,4,4,4,66,6},
											 {4,11,1,4,4,6},
											 {4,4,1,1,4,6},
											 {33,4,506,1,44,6},
											 {3,3,6,1,11,6},
											 {33,3,6,6,6,6}
											 };break;
					case 28: manChoi = new int [6,6] {
											 {1,1,1,4,4,44},
											 {1,33,1,4,286,6},
											 {1,3,1,4,2,6},
											 {11,3,143,4,2,6},
											 {22,3,3,44,2,6},
											 {2,2,2,2,2,66}
											 };break;
					case 29: manChoi = new int [6,6] {
											 {22,4,4,4,4,4},
											 {2,4,3,3,33,4},
											 {2,506,3,4,4,4},
											 {2,6,3,4,33,3},
											 {22,6,3,4,44,3},
											 {66,6,3,3,3,3}
											 };break;
					// Matrix 30 of size 6 (levels 55 and 65) has a blank 10 at [4,3]; the half
					// turn at level 65 moves it to [1,2] with its value still 10.
					case 30: manChoi = new int [6,6] {
											 {33,4,4,4,4,66},
											 {3,4,6,6,4,6},
											 {3,506,6,6,4,6},
											 {3,3,33,6,4,6},
											 {3,3,4,10,4,6},
											 {3,3,44,6,6,6}
											 };break;
					case 31: manChoi = new int [6,6] {
											 {5,5,55,66,3,3},
											 {5,66,6,6,33,3},
											 {5,495,4,4,4,3},
											 {5,5,3,33,4,3},
											 {5,5,3,44,4,3},
											 {5,5,3,3,3,3}
											 };break;
					case 32: manChoi = new int [6,6] {
											 {3,3,33,1,1,11},
											 {3,3,3,1,66,6},
											 {3,616,5,10,5,6},
											 {3,6,1,1,5,6},
											 {3,6,1,11,55,6},
											 {33,6,6,6,6,6}
											 };break;
					case 33: manChoi = new int [6,6] {
											 {4,4,4,11,1,1},
											 {4,6,10,6,616,1},
											 {44,6,4,55,5,11},
											 {33,6,44,6,6,6},
											 {3,6,6,6,33,6},
											 {3,3,3,3,3,66}
											 };break;
					case 34: manChoi = new int [6,6] {
											 {33,506,4,11,1,11},
											 {3,6,4,6,6,6},
											 {3,6,4,6,44,6},
											 {33,6,10,6,4,6},
											 {2,2,4,4,4,6},
											 {22,2,22,66,6,6}
											 };break;
					case 35: manChoi = new int [6,6] {
											 {55,2,2,2,44,4},
											 {5,2,44,286,6,4},
											 {5,2,4,4,10,4},
											 {5,2,5,55,6,33},
											 {5,22,5,6,6,3},
											 {5,5,5,66,33,3}
											 };break;
					case 36: manChoi = new int [6,6] {
											 {1,1,1,66,3,3},
											 {1,66,1,6,3,3},
											 {1,6,11,6,341,3},
											 {1,6,6,6,1,3},
											 {1,10,1,1,1,3},
											 {33,3,3,3,3,3}
											 };break;
					case 37: manChoi = new int [6,6] {
											 {2,2,2,22,55,5},
											 {2,10,2,4,4,5},
											 {55,2,2,264,4,5},
											 {5,33,3,3,4,5},
											 {5,3,3,33,44,5},
											 {5,5,5,5,5,5}
											 };break;
					case 38: manChoi = new int [6,6] {
											 {33,2,2,2,2,22},
											 {3,2,616,5,5,5},
											 {3,2,6,6,6,5},
											 {3,2,22,5,10,5},
											 {3,55,5,5,6,6},
											 {3,3,33,66,6,6}
											 };break;
					case 39: manChoi = new int [6,6] {
											 {4,4,55,5,5,55},
											 {4,264,2,2,2,2},
											 {4,6,66,3,33,2},
											 {4,6,2,10,2,2},
											 {4,66,22,3,3,3},
											 {4,4,4,44,33,3}
											 };break;
					case 40: manChoi = new int [6,6] {
											 {2,2,2,44,4,4},
											 {2,33,2,4,4,4},
											 {2,3,286,6,6,44},
											 {22,3,3,3,10,3},
											 {66,6,6,6,6,3},
											 {6,6,33,3,3,3}
											 };break;
					case 41: manChoi = new int [6,6] {
											 {2,2,22,4,4,4},
											 {2,6,506,4,11,4},
											 {2,6,2,22,1,4},
											 {2,10,2,1,1,4},
											 {6,6,4,10,4,4},
											 {66,44,4,1,1,11}
											 };break;
					case 42: manChoi = new int [6,6] {
											 {44,4,4,44,55,5},
											 {5,616,6,6,6,5},
											 {5,22,2,5,10,5},
											 {5,5,10,5,6,33},
											 {1,11,2,22,6,3},
											 {1,1,11,66,6,33}
											 };break;
					case 43: manChoi = new int [6,6] {
											 {2,2,2,2,132,1},
											 {22,1,1,1,1,1},
											 {3,10,3,11,1,33},
											 {33,1,3,3,10,3},
											 {66,1,1,1,1,66},
											 {6,6,6,6,6,6}
											 };break;
					case 44: manChoi = new int [6,6] { 
											 {55,5,5,5,5,5},
											 {6,10,6,6,66,5},
											 {6,3,3,3,3,55},
											 {6,3,2,2,10,2},
											 {6,33,2,3,3,2},
											 {6,6,286,33,22,2}
											 };break;
					case 45: manChoi = new int [6,6] {
											 {11,1,22,2,2,2},
											 {6,10,6,616,2,2},
											 {6,1,11,5,2,55},
											 {6,3,33,5,22,5},
											 {6,10,6,5,5,5},
											 {33,3,6,66,5,5}
											 };break;
					case 46: manChoi = new int [6,6] {
											 {6,66,3,3,3,3},
											 {6,33,3,2,22,33},
											 {6,165,1,10,1,1},
											 {66,5,44,2,22,1},
											 {4,10,4,11,1,1},
											 {44,5,5,5,5,55}
											 };break;
					case 47: manChoi = new int [6,6] {
											 {506,4,4,4,4,66},
											 {6,6,6,6,10,6},
											 {3,33,4,4,4,55},
											 {3,3,44,5,5,5},
											 {5,10,5,5,33,3},
											 {55,3,3,3,3,3}
											 };break;
					case 48: manChoi = new int [6,6] {
											 {22,33,66,33,3,3},
											 {2,3,6,6,6,3},
											 {2,3,3,3,10,3},
											 {2,1,1,11,6,6},
											 {2,10,2,2,2,286},
											 {11,1,55,5,5,55}
											 };break;
					case 49: manChoi = new int [6,6] {
											 {3,3,3,616,6,33},
											 {3,55,3,5,6,3},
											 {3,5,3,5,6,3},
											 {33,5,10,5,6,3},
											 {2,22,3,3,10,3},
											 {2,2,2,22,6,66}
											 };break;
					// Last size-6 matrix, levels 85 and 100. At level 100 the three-quarter turn
					// moves its 275 at [1,1] to [1,4], and the shift makes it 396.
					case 50: manChoi = new int [6,6] {
											 {33,5,5,5,5,5},
											 {3,275,2,2,2,5},
											 {3,3,5,5,10,5},
											 {11,3,5,22,2,33},
											 {1,3,10,3,3,3},
											 {1,11,5,5,5,55}
											 };break;
					}
					break;
				case 7:
					switch(level)
					{					
					// Size-7 boards add digit 7 and code 77; after a shift 77 becomes 88 and is
					// drawn with mau[7].
					case 0 : manChoi = new int [7,7] {
							 		{22,55,5,7,7,7,7},
							 		{2,33,5,77,55,7,7},
							 		{2,3,5,5,5,7,77},
							 		{22,3,3,3,3,33,44},
							 		{1,1,1,1,1,11,4},
							 		{1,44,4,4,4,4,4},
							 		{1,1,1,1,11,4,4}
							 		};break;
					// Matrix 1 of size 7 also serves level 26; its 33 at [0,6] lands at [0,0]
					// after the quarter turn and becomes 44.
					case 1 : manChoi = new int [7,7] {
						 			{7,7,7,7,7,7,33},
						 			{7,33,3,3,3,7,3},
						 			{7,7,77,66,3,7,3},
						 			{7,7,7,6,3,7,3},
								 	{2,2,22,6,3,77,3},
								 	{2,2,6,6,3,3,3},
								 	{2,22,6,6,6,6,66}
					 				};break;
					case 2: manChoi = new int [7,7] {
						 			{7,7,7,7,2,2,2},
						 			{7,55,44,7,2,77,2},
						 			{77,5,4,7,2,7,2},
						 			{5,5,4,7,22,7,22},
						 			{5,33,4,7,7,7,33},
						 			{5,3,4,4,4,44,3},
						 			{55,3,3,3,3,3,3}
					 				};break;
					case 3: manChoi = new int [7,7] {
						 			{2,2,2,6,6,6,66},
						 			{2,22,2,6,7,7,7},
						 			{11,2,2,6,7,33,7},
						 			{1,2,66,6,7,3,7},
						 			{1,22,77,7,7,3,7},
						 			{1,1,11,33,3,3,7},
						 			{1,1,77,7,7,7,7}
					 				};break;
					case 4: manChoi = new int [7,7] {
						 			{3,3,33,77,7,7,7},
						 			{3,4,44,55,5,5,7},
						 			{3,4,4,4,5,5,7},
									{3,3,3,44,5,7,7},
						 			{3,3,3,33,5,7,11},
						 			{55,5,5,5,5,77,1},
						 			{11,1,1,1,1,1,1}
					 				};break;
					case 5: manChoi = new int [7,7] {
						 			{2,2,2,2,6,6,6},
						 			{2,77,7,2,6,55,6},
						 			{2,22,7,2,66,5,6},
						 			{66,55,7,22,77,5,6},
						 			{6,5,7,7,7,5,6},
						 			{6,5,5,5,5,5,6},
						 			{6,6,6,6,6,6,6}
					 				};break;
					case 6: manChoi = new int [7,7] {
						 			{4,4,4,4,33,3,3},
						 			{4,11,1,4,3,3,3},
						 			{4,44,1,4,4,4,3},
						 			{77,66,1,1,11,4,3},
						 			{7,6,44,4,4,4,3},
						 			{7,6,66,7,7,77,3},
						 			{7,7,7,7,33,3,3}
					 				};break;
					case 7: manChoi = new int [7,7] {
						 			{6,6,6,6,6,6,6},
						 			{6,6,6,6,6,55,6},
						 			{6,66,44,4,4,5,6},
						 			{7,7,7,77,4,5,6},
						 			{7,4,4,4,4,5,6},
						 			{7,4,4,5,5,5,6},
						 			{7,77,44,5,5,55,66}
					 				};break;
					case 8: manChoi = new int [7,7] {
						 			{2,2,2,2,5,5,5},
						 			{2,1,11,2,5,11,5},
						 			{2,1,22,2,55,1,5},
						 			{2,1,1,1,1,1,5},
						 			{2,4,44,7,7,77,5},
						 			{22,4,4,7,55,5,5},
						 			{44,4,4,7,7,7,77}
					 				};break;
					case 9: manChoi = new int [7,7] {
						 			{22,33,7,7,7,7,11},
						 			{2,3,7,4,44,7,1},
						 			{2,3,7,4,77,7,1},
						 			{2,3,77,4,1,1,1},
						 			{2,3,3,4,1,3,33},
						 			{2,2,3,44,11,3,3},
						 			{22,2,3,3,3,3,3}
					 				};break;
					case 10: manChoi = new int [7,7] {
						 			{44,7,7,7,7,7,77},
						 			{4,7,22,2,2,44,66},
						 			{4,7,7,77,2,4,6},
						 			{4,2,2,2,2,4,6},
						 			{4,2,4,4,4,4,6},
						 			{4,22,4,66,6,6,6},
						 			{4,4,4,6,6,6,6}
					 				};break;
					case 11: manChoi = new int [7,7] {
						 			{7,7,7,7,3,3,3},
						 			{7,66,6,7,3,44,3},
						 			{7,77,6,7,3,4,33},
						 			{6,6,6,7,3,4,44},
						 			{6,11,1,7,33,7,77},
						 			{6,66,1,7,7,7,11},
						 			{6,6,1,1,1,1,1}
					 				};break;
					case 12: manChoi = new int [7,7] {
						 			{55,5,5,5,5,5,5},
						 			{1,1,1,1,1,11,5},
						 			{1,2,2,2,2,22,5},
						 			{1,2,11,1,1,1,55},
						 			{1,2,2,2,22,1,77},
						 			{1,1,1,1,1,1,7},
						 			{77,7,7,7,7,7,7}
					 				};break;
					case 13: manChoi = new int [7,7] {
						 			{3,3,3,3,3,3,55},
						 			{3,22,2,2,2,3,5},
						 			{3,3,3,33,2,3,5},
						 			{6,6,66,2,2,33,5},
						 			{6,2,2,2,66,5,5},
						 			{6,22,6,6,6,5,5},
						 			{6,6,6,55,5,5,5}
					 				};break;
					case 14: manChoi = new int [7,7] {
						 			{1,1,1,1,6,6,6},
						 			{1,22,2,1,6,66,6},
						 			{1,11,2,1,66,6,6},
						 			{2,2,2,1,22,77,7},
						 			{2,1,1,1,2,7,7},
						 			{2,11,2,2,2,7,7},
						 			{2,2,2,77,7,7,7}
					 				};break;
					case 15: manChoi = new int [7,7] {
						 			{33,44,4,4,4,4,4},
						 			{3,5,5,5,5,55,4},
						 			{3,5,3,3,3,33,4},
						 			{3,5,3,77,7,7,4},
						 			{3,5,3,3,3,7,4},
						 			{3,5,5,55,3,7,4},
						 			{3,3,3,3,3,77,44}
					 				};break;
					case 16: manChoi = new int [7,7] {
						 			{11,1,44,66,6,6,6},
						 			{1,1,4,3,3,3,6},
						 			{1,1,4,3,44,3,66},
						 			{1,1,4,33,4,3,22},
						 			{1,1,4,4,4,3,2},
						 			{22,1,1,1,11,33,2},
						 			{2,2,2,2,2,2,2}
					 				};break;
					case 17: manChoi = new int [7,7] {
						 			{7,7,7,4,4,4,44},
						 			{7,22,7,4,4,4,55},
						 			{7,2,7,7,77,4,5},
						 			{7,2,44,4,4,4,5},
						 			{7,2,77,5,5,5,5},
						 			{7,22,7,5,1,1,11},
						 			{7,7,7,55,11,1,1}
					 				};break;
					case 18: manChoi = new int [7,7] {
						 			{3,3,3,3,33,3,3},
						 			{3,22,44,3,22,2,3},
						 			{3,2,4,3,44,2,3},
						 			{3,2,4,33,4,2,3},
						 			{3,2,4,4,4,2,3},
						 			{3,2,2,2,2,2,3},
						 			{3,3,3,3,3,3,3}
					 				};break;
					case 19: manChoi = new int [7,7] {
						 			{4,4,44,6,6,6,6},
						 			{4,5,5,6,77,7,6},
						 			{4,5,55,6,66,7,6},
						 			{4,5,77,7,7,7,6},
						 			{4,5,5,5,55,66,6},
						 			{4,22,2,2,2,2,2},
						 			{4,4,4,4,4,44,22}
					 				};break;
					case 20: manChoi = new int [7,7] {
						 			{1,1,1,1,1,33,3},
						 			{1,55,44,33,1,22,3},
						 			{1,5,4,3,1,2,3},
						 			{11,5,4,3,1,2,3},
						 			{5,5,4,3,1,2,3},
						 			{5,55,4,3,11,22,3},
						 			{44,4,4,3,3,3,3}
					 				};break;
					case 21: manChoi = new int [7,7] {
						 			{2,2,2,1,1,1,55},
						 			{2,33,22,1,55,11,5},
						 			{2,3,11,1,5,5,5},
						 			{22,3,3,3,3,3,3},
						 			{77,7,7,7,7,77,3},
						 			{66,6,6,6,6,66,3},
						 			{33,3,3,3,3,3,3}
					 				};break;
					case 22: manChoi = new int [7,7] {
						 			{6,6,6,6,6,6,6},
						 			{6,3,33,44,4,4,6},
						 			{6,3,2,2,2,4,6},
						 			{6,3,2,33,2,4,6},
						 			{6,3,22,3,22,4,6},
						 			{66,3,3,3,44,4,6},
						 			{77,7,7,7,77,66,6}
					 				};break;
					case 23: manChoi = new int [7,7] {
						 			{55,44,4,4,4,4,4},
						 			{5,2,2,2,2,44,4},
						 			{5,2,5,55,2,2,22},
						 			{5,22,5,66,6,6,6},
						 			{5,5,5,1,1,1,6},
						 			{3,3,33,1,66,11,6},
						 			{3,33,11,1,6,6,6}
					 				};break;
					case 24: manChoi = new int [7,7] {
						 			{5,5,5,5,5,55,33},
						 			{5,66,6,44,4,4,3},
						 			{5,55,6,6,33,4,3},
						 			{1,1,11,6,3,4,3},
						 			{1,77,7,6,3,44,3},
						 			{1,1,7,6,3,3,3},
						 			{11,1,77,6,6,6,66}
					 				};break;
					case 25: manChoi = new int [7,7] {
						 			{3,3,3,44,4,4,4},
						 			{3,77,3,3,3,3,4},
						 			{3,7,7,3,3,3,4},
						 			{33,7,7,66,6,3,44},
						 			{77,7,2,2,6,3,33},
						 			{2,2,2,2,6,6,66},
						 			{22,2,2,2,22,6,6}
					 				};break;
					// Matrix 26 of size 7 holds 627 (colors 6 and 7) at [1,1]; at level 61 it
					// becomes 748, index 14 in ChonHaiMau.
					case 26: manChoi = new int [7,7] {
						 			{3,33,7,7,7,7,7},
						 			{3,627,7,2,2,22,7},
						 			{3,5,2,2,5,55,7},
						 			{3,5,2,22,5,44,7},
						 			{3,5,5,5,5,4,7},
						 			{3,3,3,33,4,4,7},
						 			{3,3,44,4,4,77,7}
					 				};break;
					case 27: manChoi = new int [7,7] {
						 			{55,5,7,7,7,7,33},
						 			{77,5,7,6,6,7,3},
						 			{7,5,7,6,66,7,3},
						 			{7,5,7,6,297,7,3},
						 			{7,55,7,6,2,3,3},
						 			{7,7,7,6,2,33,22},
						 			{66,6,6,6,2,2,2}
					 				};break;
					case 28: manChoi = new int [7,7] {
						 			{66,4,4,4,4,4,4},
						 			{6,4,33,3,3,3,4},
						 			{6,4,6,6,6,3,44},
						 			{6,44,6,22,6,3,33},
						 			{6,6,6,2,6,3,3},
						 			{6,6,2,2,737,3,3},
						 			{6,6,22,77,7,3,3}
					 				};break;
					case 29: manChoi = new int [7,7] {
						 			{1,1,1,5,55,44,4},
						 			{1,1,1,5,44,4,4},
						 			{1,1,11,5,5,5,66},
						 			{1,3,3,3,33,5,6},
						 			{11,3,616,5,5,5,6},
						 			{33,3,6,77,7,77,6},
						 			{3,3,6,6,6,6,6}
					 				};break;
					case 30: manChoi = new int [7,7] {
						 			{7,7,7,22,2,11,1},
						 			{7,44,7,7,2,22,1},
						 			{7,4,4,7,1,1,1},
						 			{7,77,4,627,1,55,5},
						 			{33,3,4,5,1,1,5},
						 			{3,3,4,5,5,11,5},
						 			{3,33,4,44,5,5,5}
					 				};break;
					// Matrix 31 of size 7 (levels 56 and 66) has a blank 10 at [2,2] and 737 at
					// [6,4]; at level 66 the 737 becomes 858.
					case 31: manChoi = new int [7,7] {
						 			{3,3,6,6,66,5,5},
						 			{3,33,6,55,5,5,5},
						 			{3,7,10,7,7,7,5},
						 			{3,7,6,4,4,77,5},
						 			{3,7,6,44,4,4,5},
						 			{3,7,6,6,6,4,55},
						 			{33,7,7,7,737,4,44}
					 				};break;
					case 32: manChoi = new int [7,7] {
						 			{4,4,33,506,6,1,11},
						 			{4,4,3,4,6,1,1},
						 			{44,4,3,4,6,33,1},
						 			{3,10,3,4,6,3,11},
						 			{3,4,4,4,6,3,3},
						 			{3,22,2,22,6,66,3},
						 			{3,3,3,3,3,3,3}
					 				};break;
					case 33: manChoi = new int [7,7] {
						 			{7,7,7,7,7,7,77},
						 			{7,4,4,4,4,7,7},
						 			{7,4,3,3,4,4,495},
						 			{7,44,3,3,3,3,5},
						 			{7,7,10,7,77,33,5},
						 			{7,7,3,5,5,5,5},
						 			{33,3,3,55,66,6,66}
					 				};break;
					case 34: manChoi = new int [7,7] {
						 			{4,4,4,4,4,55,5},
						 			{4,77,2,2,10,2,5},
						 			{4,7,2,4,4,2,5},
						 			{44,7,2,4,33,2,5},
						 			{77,7,2,4,3,22,5},
						 			{7,7,264,4,3,33,5},
						 			{7,7,55,5,5,5,5}
					 				};break;
					case 35: manChoi = new int [7,7] {
						 			{22,66,6,6,6,4,44},
						 			{2,2,2,2,6,4,4},
						 			{33,3,3,22,6,737,4},
						 			{4,4,10,4,11,7,4},
						 			{4,33,3,4,1,7,4},
						 			{4,44,1,10,1,77,4},
						 			{11,1,1,4,4,4,4}
					 				};break;
					case 36: manChoi = new int [7,7] {
						 			{5,5,5,44,4,33,3},
						 			{5,22,5,3,10,3,3},
						 			{55,2,5,3,4,3,3},
						 			{66,2,5,3,44,77,7},
						 			{6,2,627,3,3,3,7},
						 			{6,2,7,7,7,10,7},
						 			{66,2,22,7,7,3,33}
					 				};break;
					case 37: manChoi = new int [7,7] {
						 			{1,1,1,44,4,4,4},
						 			{1,3,10,3,4,4,4},
						 			{1,3,1,3,3,3,44},
						 			{1,33,1,1,1,10,1},
						 			{1,6,6,6,66,3,1},
						 			{1,6,6,143,3,3,1},
						 			{1,11,66,1,1,1,1}
					 				};break;
					case 38: manChoi = new int [7,7] {
						 			{44,77,7,77,5,5,22},
						 			{4,4,4,4,55,5,2},
						 			{33,6,6,4,2,10,2},
						 			{3,6,6,4,2,5,5},
						 			{3,6,6,506,22,33,5},
						 			{3,10,3,3,3,3,5},
						 			{66,6,55,5,5,5,5}
					 				};break;
					case 39: manChoi = new int [7,7] {
						 			{1,1,1,1,1,1,1},
						 			{11,7,7,5,5,5,1},
						 			{77,7,627,5,1,10,1},
						 			{11,33,3,44,1,5,5},
						 			{1,4,10,4,1,1,5},
						 			{1,44,3,3,33,1,5},
						 			{1,1,1,1,1,1,55}
					 				};break;
					case 40: manChoi = new int [7,7] {
						 			{7,7,33,3,3,3,44},
						 			{7,77,2,2,2,33,4},
						 			{7,7,10,7,2,4,4},
						 			{55,44,2,7,2,4,22},
						 			{5,4,2,7,297,4,2},
						 			{5,4,10,4,4,4,2},
						 			{5,55,2,2,2,2,2}
					 				};break;
					case 41: manChoi = new int [7,7] {
						 			{2,2,33,3,22,7,77},
						 			{2,2,2,3,2,7,33},
						 			{2,3,10,3,2,7,3},
						 			{2,3,2,2,2,7,3},
						 			{2,3,2,2,3,10,3},
						 			{2,3,3,3,3,7,77},
						 			{264,4,4,4,4,4,44}
					 				};break;
					case 42: manChoi = new int [7,7] {
						 			{5,5,5,5,5,5,5},
						 			{5,44,4,4,4,4,5},
						 			{5,5,5,627,11,4,55},
						 			{33,3,7,7,1,4,11},
						 			{77,3,10,3,1,10,1},
						 			{7,7,7,3,33,4,44},
						 			{7,7,66,6,6,6,66}
					 				};break;
					case 43: manChoi = new int [7,7] {
						 			{55,5,1,11,6,6,22},
						 			{77,5,11,6,6,6,2},
						 			{7,5,7,10,7,6,2},
						 			{7,10,7,6,7,6,2},
						 			{5,5,6,6,7,6,2},
						 			{5,66,6,55,7,737,2},
						 			{5,5,5,5,22,2,2}
					 				};break;
					case 44: manChoi = new int [7,7] {
						 			{66,11,1,11,4,4,4},
						 			{6,5,55,4,4,33,4},
						 			{6,5,4,4,3,3,44},
						 			{6,5,4,7,10,7,77},
						 			{6,5,506,7,3,2,22},
						 			{6,55,6,7,3,10,3},
						 			{6,6,6,77,22,2,33}
					 				};break;
					case 45: manChoi = new int [7,7] {
						 			{55,5,3,3,3,3,3},
						 			{3,10,3,66,6,66,3},
						 			{3,5,77,7,7,7,3},
						 			{3,5,5,5,627,7,3},
						 			{3,2,2,22,3,3,3},
						 			{3,2,2,2,10,2,2},
						 			{3,33,2,2,3,33,22}
					 				};break;
					case 46: manChoi = new int [7,7] {
						 			{2,2,2,2,2,2,2},
						 			{2,3,33,22,77,2,2},
						 			{2,10,2,2,7,10,7},
						 			{44,3,3,2,2,2,7},
						 			{4,4,3,297,7,7,7},
						 			{4,4,3,3,3,3,3},
						 			{4,4,4,44,33,3,3}
					 				};break;
					case 47: manChoi = new int [7,7] {
						 			{77,7,6,6,6,6,6},
						 			{66,7,10,7,6,6,6},
						 			{6,6,6,7,5,5,616},
						 			{7,7,7,7,5,3,33},
						 			{7,3,3,3,10,3,55},
						 			{7,3,44,4,5,5,5},
						 			{77,3,33,4,4,4,44}
					 				};break;
					case 48: manChoi = new int [7,7] {
						 			{2,2,2,2,22,5,5},
						 			{2,33,5,5,5,5,5},
						 			{2,3,627,7,7,7,55},
						 			{2,3,2,2,2,10,2},
						 			{2,10,2,7,7,7,2},
						 			{3,3,33,7,22,2,2},
						 			{3,3,3,7,77,2,2}
					 				};break;
					case 49: manChoi = new int [7,7] {
						 			{5,5,55,1,1,1,1},
						 			{55,1,1,1,4,44,1},
						 			{3,10,3,3,10,3,1},
						 			{3,1,44,4,4,3,1},
						 			{3,1,143,6,66,3,1},
						 			{3,3,3,6,11,33,1},
						 			{66,6,6,6,1,1,1}
					 				};break;
					case 50: manChoi = new int [7,7] {
						 			{2,2,22,33,3,3,33},
						 			{2,3,3,3,3,3,3},
						 			{2,3,4,4,10,4,77},
						 			{2,3,10,3,3,4,7},
						 			{2,44,4,44,4,4,7},
						 			{2,2,2,297,4,4,7},
						 			{55,5,55,7,7,7,7}
					 				};break;
					}
					break;
				// Size 8 is the widest board that still gets the color shift.
				case 8:
					switch(level)
					{
					// On these boards a shift turns digit 8 into 9 and 88 into 99, both still
					// within mau[8].
					case 0 : manChoi = new int [8,8] {
								 	{8,8,8,8,4,44,33,3},
								 	{8,77,7,8,4,4,44,3},
								 	{8,88,7,8,8,8,8,3},
								 	{77,11,7,7,7,7,8,3},
								 	{7,1,1,1,11,7,8,3},
								 	{7,7,7,7,7,7,8,3},
								 	{22,2,2,2,7,7,88,3},
								 	{11,1,11,2,2,2,22,33}
								 	};break;
					case 1 : manChoi = new int [8,8] {
									{8,8,8,8,8,5,5,55},
									{8,7,7,7,8,5,6,6},
									{8,7,7,7,8,5,6,6},
									{8,7,7,77,8,5,6,6},
									{8,7,88,8,8,5,66,6},
									{8,77,55,5,5,5,88,6},
									{8,8,8,8,8,8,8,6},
									{22,2,2,2,2,22,66,6}
					 				};break;
					case 2 : manChoi = new int [8,8] {
									{3,33,44,4,4,8,8,8},
									{3,2,2,2,4,8,44,8},
									{3,2,2,2,4,88,4,8},
									{33,22,2,2,4,4,4,8},
									{1,1,11,22,66,8,8,8},
									{1,5,5,55,6,8,6,6},
									{1,55,11,1,6,88,6,6},
									{1,1,1,1,6,6,6,66}
					 				};break;
					case 3 : manChoi = new int [8,8] {
									{2,2,2,8,8,8,8,8},
									{2,33,2,8,4,4,4,8},
									{22,3,2,8,4,88,4,8},
									{66,3,2,8,4,8,44,8},
									{6,3,22,88,44,8,8,8},
									{6,3,3,3,3,3,33,55},
									{6,6,6,6,6,6,66,5},
									{6,6,6,6,55,5,5,5}
					 				};break;
					case 4 : manChoi = new int [8,8] {
									{77,7,7,7,7,55,5,5},
									{8,8,8,88,7,4,44,5},
									{88,11,1,1,7,4,55,5},
									{6,6,6,1,7,4,5,5},
									{6,22,6,1,7,4,4,4},
									{6,2,66,1,77,1,1,4},
									{6,2,2,1,1,1,1,44},
									{6,66,2,22,1,1,1,11}
					 				};break;
					case 5 : manChoi = new int [8,8] {
									{3,3,33,88,77,1,1,1},
									{3,3,3,8,7,11,77,1},
									{3,33,3,8,7,7,7,1},
									{3,3,3,8,8,8,8,1},
									{6,6,6,6,6,66,8,1},
									{6,88,8,8,8,8,8,1},
									{6,22,2,2,2,2,1,1},
									{66,55,5,5,55,22,1,11}
					 				};break;
					case 6 : manChoi = new int [8,8] {
								 	{4,4,44,33,3,3,3,3},
								 	{4,55,2,2,2,2,2,33},
								 	{4,5,2,8,8,88,2,11},
								 	{4,5,2,8,77,22,2,1},
								 	{4,5,22,8,7,1,11,1},
								 	{4,5,5,8,7,1,1,1},
								 	{4,44,5,8,7,7,1,1},
								 	{55,5,5,8,88,77,1,1}
								 	};break;
					case 7 : manChoi = new int [8,8] {
									{8,8,8,66,8,88,5,55},
									{8,66,8,6,8,5,5,77},
									{8,6,88,6,8,5,7,7},
									{8,6,6,6,8,5,7,44},
									{8,8,8,8,8,5,7,4},
									{7,7,7,7,77,5,7,4},
									{7,55,5,5,5,5,7,4},
									{7,7,7,7,7,7,7,44}
					 				};break;
					case 8 : manChoi = new int [8,8] {
					 				{88,8,8,8,8,8,66,44},
					 				{11,1,1,1,66,8,6,4},
					 				{3,3,3,1,6,8,6,4},
					 				{3,22,3,1,6,88,6,4},
					 				{3,2,3,1,6,6,6,4},
					 				{3,2,33,1,5,5,55,4},
					 				{3,2,2,11,5,44,4,4},
					 				{3,33,2,22,5,5,5,55}
					 				};break;
					case 9 : manChoi = new int [8,8] {
					  				{44,2,2,2,2,2,88,55},
					 				{4,2,3,3,3,2,8,5},
					 				{4,22,3,3,3,2,8,5},
					 				{4,4,44,33,3,2,8,5},
					 				{8,8,8,22,33,2,8,5},
					 				{8,55,8,2,2,2,8,5},
					 				{8,5,8,8,8,8,8,5},
					 				{88,5,5,5,5,5,5,5}
					 				};break;
					case 10: manChoi = new int [8,8] {
					 				{6,6,6,6,7,7,7,7},
					 				{6,33,3,6,77,66,7,7},
					 				{6,6,3,6,6,6,7,7},
					 				{55,6,3,3,3,3,88,7},
					 				{5,6,88,8,8,3,8,7},
					 				{5,6,6,44,8,33,8,77},
					 				{5,66,6,4,8,8,8,44},
					 				{5,5,55,4,4,4,4,4}
					 				};break;
					case 11: manChoi = new int [8,8] {
					 				{8,8,8,8,7,7,7,77},
					 				{8,5,55,8,7,3,3,3},
					 				{8,5,88,8,7,3,55,3},
					 				{8,5,77,7,7,33,5,3},
					 				{8,5,5,5,5,5,5,3},
					 				{8,8,8,22,33,3,3,3},
					 				{8,8,8,2,2,2,2,2},
					 				{8,8,8,8,88,22,2,2}
					 				};break;
					case 12: manChoi = new int [8,8] {
					 				{8,8,8,8,6,6,6,66},
					 				{8,5,5,8,6,33,3,3},
					 				{88,5,5,8,6,88,8,3},
					 				{5,5,5,8,6,66,8,3},
					 				{5,33,5,8,6,6,8,3},
					 				{5,3,5,8,8,8,8,3},
					 				{5,3,5,5,5,5,55,3},
					 				{55,3,3,3,3,3,3,3}
					 				};break;
					case 13: manChoi = new int [8,8] {
					 		 		{22,2,2,88,8,8,8,88},
					 		 		{44,4,2,1,1,1,66,6},
									{4,4,2,1,33,1,6,6},
					 		 		{4,4,2,1,3,11,6,6},
					 		 		{4,4,2,1,3,66,6,6},
					 		 		{4,11,22,1,3,44,6,6},
					 		 		{4,1,1,1,33,4,6,6},
					 		 		{4,4,4,4,4,4,6,6}
					 	 	 		};break;
					case 14: manChoi = new int [8,8] {
					 		 		{7,7,7,7,22,2,2,22},
					 		 		{7,33,3,77,3,3,3,3},
					 		 		{7,7,3,3,3,5,55,3},
					 		 		{88,77,4,4,4,5,3,3},
					 		 		{8,8,4,66,4,5,3,55},
					 		 		{8,8,4,6,4,5,33,5},
					 		 		{8,44,4,6,44,5,5,5},
					 		 		{8,8,88,6,6,6,6,66}
					 		 		};break;
					case 15: manChoi = new int [8,8] {
					 		 		{2,2,2,2,7,7,7,7},
					 		 		{2,33,3,2,7,22,88,7},
					 		 		{2,2,3,2,77,2,8,7},
					 		 		{66,2,3,2,2,2,88,7},
					 		 		{6,2,3,7,7,7,7,7},
					 		 		{6,22,3,7,33,44,4,4},
					 		 		{6,66,3,77,3,4,44,4},
					 		 		{6,6,3,3,3,4,4,4}
					 		 		};break;
					case 16: manChoi = new int [8,8] {
					 		 		{8,8,8,8,8,8,7,7},
					 		 		{8,5,5,5,77,8,7,7},
					 		 		{8,5,88,5,7,88,7,7},
					 		 		{8,55,8,5,7,7,7,7},
					 		     {8,8,8,55,1,1,11,7},
					 		     {2,2,2,22,1,77,7,7},
					 		     {2,11,2,2,1,1,1,1},
					 		     {22,1,1,1,1,1,1,1}
					 		 		};break;
					case 17: manChoi = new int [8,8] {
					 		 		{77,8,8,8,8,88,4,4},
					 		 		{7,8,66,3,3,3,44,4},
					 		 		{7,88,6,3,44,3,3,4},
					 		 		{7,7,6,3,4,4,33,4},
					 		 		{55,7,6,3,33,4,4,4},
					 		 		{5,7,6,77,7,7,7,7},
					 		 		{5,7,6,6,6,6,66,7},
					 		 		{55,7,7,7,7,7,7,7}
					 		 		};break;
					case 18: manChoi = new int [8,8] {
					 		 		{2,2,2,2,5,5,5,5},
					 		 		{2,55,5,2,5,88,11,5},
					 		 		{2,2,5,2,5,8,1,5},
					 		 		{88,2,5,22,5,8,1,5},
					 		 		{8,22,5,5,5,8,1,5},
					 		 		{8,7,7,7,77,8,1,55},
					 		 		{8,77,8,8,8,8,1,1},
					 		 		{8,8,8,11,1,1,1,1}
					 		 		};break;
					case 19: manChoi = new int [8,8] {
					 		 		{8,8,8,8,8,8,8,66},
					 		 		{8,44,4,4,4,66,8,6},
					 		 		{8,8,8,8,4,6,8,6},
					 		 		{22,4,44,8,4,6,88,6},
					 		 		{2,4,88,8,4,6,6,6},
					 		 		{2,4,4,4,4,33,3,33},
					 		 		{2,55,5,5,55,2,2,2},
					 		 		{2,2,2,2,2,2,22,2}
					 		 		};break;
					case 20: manChoi = new int [8,8] {
					 		 		{1,1,1,1,1,1,2,22},
					 		 		{1,77,7,7,7,1,2,55},
					 		 		{1,11,6,66,7,1,2,5},
					 		 		{6,6,6,77,7,1,2,5},
					 		 		{6,1,1,1,1,1,22,5},
					 		 		{6,1,6,6,6,6,66,5},
					 		 		{6,11,6,3,3,3,33,5},
					 		 		{6,6,6,33,55,5,5,5}
					 		 		};break;
					case 21: manChoi = new int [8,8] {
					 		 		{8,8,8,8,7,7,7,7},
					 		 		{8,11,1,8,7,8,88,7},
					 		 		{8,88,1,8,7,8,7,7},
					 		 		{33,1,1,8,7,8,7,55},
					 		 		{3,1,33,8,7,8,7,5},
					 		 		{3,1,3,8,77,8,7,5},
					 		 		{3,11,3,8,8,8,77,5},
					 		 		{3,3,3,55,5,5,5,5}
					 		 		};break;
					case 22: manChoi = new int [8,8] {
					 		 		{2,2,2,2,2,2,7,7},
					 		 		{2,3,3,3,33,2,7,7},
					 		 		{2,3,3,3,2,2,7,7},
					 		 		{2,2,66,3,2,77,7,7},
					 		 		{66,22,6,3,2,2,2,7},
					 		 		{6,6,6,3,3,33,2,7},
					 		 		{7,7,7,7,22,2,2,7},
					 		 		{7,7,77,7,7,7,7,7}
					 		 		};break;
					case 23: manChoi = new int [8,8] {
					 		 		{4,4,4,44,77,7,7,7},
					 		 		{4,66,6,6,6,6,66,7},
					 		 		{4,4,5,5,5,5,7,7},
					 		 		{55,4,5,8,8,5,7,88},
					 		 		{5,4,5,8,8,5,7,8},
					 		 		{5,4,5,8,88,5,7,8},
					 		 		{5,44,5,8,55,5,77,8},
					 		 		{5,5,5,8,8,8,8,8}
					 		 		};break;
					case 24: manChoi = new int [8,8] {
					 		 		{3,3,3,3,3,3,3,88},
					 		 		{3,88,8,8,8,8,3,8},
					 		 		{3,3,3,3,3,8,3,8},
					 		 		{4,4,4,4,3,8,3,8},
					 		 		{4,33,3,44,3,8,3,8},
					 		 		{4,4,3,3,3,8,3,8},
					 		 		{55,4,4,44,55,8,33,8},
					 		 		{5,5,5,5,5,8,8,8}
					 		 		};break;
					case 25: manChoi = new int [8,8] {
					 		 		{8,8,8,55,5,5,5,11},
					 		 		{8,33,8,8,8,8,5,1},
					 		 		{8,3,3,3,33,8,5,1},
					 		 		{8,55,88,8,8,8,5,1},
					 		 		{8,5,77,7,7,5,5,1},
					 		 		{8,5,7,7,77,5,88,1},
					 		 		{8,5,5,5,5,5,8,1},
					 		 		{8,8,8,8,8,8,8,11}
					 		 		};break;
					// Matrix 26 of size 8 holds 528 at [3,2]; shifted at level 61 it becomes 649,
					// index 24.
					case 26: manChoi = new int [8,8] {
					 		 		{5,5,5,5,4,4,4,4},
					 		 		{5,6,6,5,44,55,4,4},
					 		 		{5,6,66,5,5,5,4,88},
					 		 		{5,6,528,4,4,4,4,8},
					 		 		{5,6,8,8,8,22,2,8},
					 		 		{5,6,6,6,8,8,2,8},
					 		 		{5,6,6,66,55,8,22,8},
					 		 		{5,5,5,5,5,8,8,8}
					 		 		};break;
					case 27: manChoi = new int [8,8] {
					 		 		{8,8,8,8,7,7,7,7},
					 		 		{8,5,5,8,7,4,44,7},
					 		 		{8,5,5,8,7,4,77,7},
					 		 		{8,5,5,8,858,4,66,6},
					 		 		{8,5,5,8,8,4,44,6},
					 		 		{8,5,55,5,5,5,5,6},
					 		 		{8,5,5,5,88,66,55,6},
					 		 		{8,8,8,8,8,6,6,6}
					 		 		};break;
					case 28: manChoi = new int [8,8] {
					 		 		{2,22,1,1,1,5,5,5},
					 		 		{2,11,1,33,1,5,22,5},
					 		 		{2,3,3,3,1,5,2,5},
					 		 		{2,3,3,3,1,5,2,5},
					 		 		{2,2,2,3,1,5,2,5},
					 		 		{55,5,2,3,143,55,2,5},
					 		 		{5,5,2,2,2,2,2,5},
					 		 		{5,5,5,5,5,5,5,5}
					 		 		};break;
					case 29: manChoi = new int [8,8] {
					 		 		{5,5,5,5,8,8,8,8},
					 		 		{5,77,7,5,8,6,66,8},
					 		 		{5,55,7,5,8,6,11,8},
					 		 		{8,88,7,5,88,6,1,8},
					 		 		{8,7,7,616,6,6,1,8},
					 		 		{8,7,11,1,1,1,1,8},
					 		 		{8,7,7,7,7,7,77,8},
					 		 		{8,8,8,8,8,8,8,8}
					 		 		};break;
					// Matrix 30 of size 8 (levels 55 and 65) holds a blank 10 at [2,5] and 748 at
					// [3,2]; at level 65 the 748 becomes 869.
					case 30: manChoi = new int [8,8] {
					 		 		{6,6,6,88,8,8,8,77},
					 		 		{6,33,6,77,7,7,8,7},
					 		 		{6,3,6,8,8,10,8,7},
					 		 		{6,3,748,8,55,7,7,7},
					 		 		{6,3,3,3,5,5,5,5},
					 		 		{6,1,1,3,3,3,33,5},
					 		 		{6,11,1,11,6,6,66,5},
					 		     {6,6,6,6,6,55,5,5}
					 		 		};break;
					case 31: manChoi = new int [8,8] {
					 		 		{88,8,8,8,8,8,8,8},
					 		 		{44,4,4,4,4,4,4,8},
					 		 		{33,3,3,3,7,77,4,8},
					 		 		{77,7,7,10,7,33,4,8},
					 		 		{66,6,6,3,3,3,4,8},
					 		 		{6,6,6,6,6,66,4,8},
					 		 		{4,4,4,4,4,4,4,8},
					 		 		{528,8,8,8,8,8,8,8}
					 		 		};break;
					case 32: manChoi = new int [8,8] {
					 		 		{2,2,2,2,2,2,66,88},
					 		 		{2,66,6,6,6,2,6,8},
					 		 		{2,22,88,8,6,10,6,8},
					 		 		{5,5,5,8,8,2,8,8},
					 		 		{5,77,5,5,8,2,8,8},
					 		 		{5,7,627,5,8,2,22,8},
					 		 		{5,7,7,55,8,2,2,8},
					 		 		{5,5,5,5,8,8,8,8}
					 		 		};break;
					case 33: manChoi = new int [8,8] {
					 		 		{8,8,8,8,8,748,6,6},
					 		 		{8,6,66,3,3,3,33,6},
					 		 		{8,6,55,3,6,6,6,6},
					 		 		{8,6,5,3,6,2,2,22},
					 		 		{8,6,5,33,6,22,2,2},
					 		 		{8,6,5,5,10,5,5,5},
					 		 		{8,6,6,6,6,8,88,5},
					 		 		{8,8,8,8,8,8,55,5}
					 		 		};break;
					case 34: manChoi = new int [8,8] {
					                {3,3,2,2,2,2,2,2},
					 		 		{3,33,2,55,5,5,55,2},
					 		 		{3,7,297,4,4,4,2,2},
					 		 		{3,7,4,4,11,4,2,44},
					 		 		{3,7,4,33,1,4,2,4},
					 		 		{3,7,4,3,1,4,2,4},
					 		 		{3,77,44,3,1,4,22,4},
					 		 		{3,3,3,3,11,4,4,4}
					 		 		};break;
					case 35 : manChoi = new int [8,8] {
					 		 		{3,3,3,3,3,3,3,3},
					 		 		{33,7,7,7,22,8,88,3},
					 		 		{7,7,55,7,2,10,2,3},
					 		 		{7,5,5,858,8,8,22,3},
					 		 		{7,5,3,3,3,3,3,3},
					 		 		{7,5,10,5,55,77,3,3},
					 		 		{7,33,3,5,5,7,3,3},
					 		 		{7,7,7,7,7,7,3,3}
					 		 		};break;
					case 36: manChoi = new int [8,8] {
					 		 		{2,2,2,33,3,3,8,8},
					 		 		{2,66,2,3,3,3,88,8},
					 		 		{2,6,275,5,5,10,5,8},
					 		 		{22,6,3,3,3,3,5,8},
					 		 		{6,6,3,77,5,5,5,8},
					 		 		{6,7,10,7,5,88,8,8},
					 		 		{6,7,3,3,5,5,55,33},
					 		 		{66,7,77,3,3,3,3,3}
					 		 		};break;
					case 37: manChoi = new int [8,8] {
					 		 		{6,6,6,66,8,858,4,4},
					 		 		{66,7,7,7,8,7,4,4},
					 		 		{8,10,8,7,8,7,44,4},
					 		 		{8,7,8,7,8,7,88,4},
					 		 		{8,7,8,10,8,7,8,4},
					 		 		{8,7,55,7,7,7,8,4},
					 		 		{8,77,5,5,5,55,8,4},
					 		 		{8,8,8,8,8,8,8,44}
					 		 		};break;
					case 38: manChoi = new int [8,8] {
					 		 		{3,3,3,33,6,6,6,6},
					 		 		{3,6,6,6,6,5,5,6},
					 		 		{3,748,44,4,4,5,55,6},
					 		 		{3,8,4,4,4,10,4,6},
					 		 		{3,8,8,55,5,5,44,6},
					 		 		{3,3,10,3,3,3,3,6},
					 		 		{3,3,8,66,6,6,33,6},
					 		 		{3,3,8,8,88,6,6,6}
					 		 		};break;
					case 39: manChoi = new int [8,8] {
					 		 		{7,7,7,77,55,5,5,5},
					 		 		{7,2,2,2,2,2,2,5},
					 		 		{7,2,44,4,4,4,2,5},
					 		 		{7,2,22,8,88,4,2,5},
					 		 		{7,8,88,8,4,4,2,5},
					 		 		{7,10,7,8,264,2,2,5},
					 		 		{8,8,7,10,7,77,55,5},
					 		 		{8,8,8,8,33,3,3,33}
					 		 		};break;
					case 40: manChoi = new int [8,8] {
					 		 		{3,33,44,8,8,8,8,88},
					 		 		{3,66,4,8,11,1,1,1},
					 		 		{3,6,4,748,6,6,6,1},
					 		 		{3,6,4,55,5,5,6,1},
					 		 		{3,6,10,6,6,5,6,11},
					 		 		{3,44,4,55,6,5,10,5},
					 		 		{3,33,5,5,6,6,6,5},
					 		 		{3,3,5,5,5,5,5,5}
					 		 		};break;
					case 41: manChoi = new int [8,8] {
					 		 		{8,8,8,8,4,4,4,4},
					 		 		{88,3,3,8,4,8,8,4},
					 		 		{44,3,3,8,10,8,8,4},
					 		 		{4,3,3,33,4,66,8,4},
					 		 		{4,3,528,4,4,6,8,4},
					 		 		{4,3,8,8,8,10,8,4},
					 		 		{4,3,3,3,33,6,66,4},
					 		 		{4,4,4,4,4,4,4,4}
					 		 		};break;
					case 42: manChoi = new int [8,8] {
					 		 		{7,7,7,8,8,88,2,22},
					 		 		{7,66,7,8,55,2,2,33},
					 		 		{7,6,858,8,5,2,2,3},
					 		 		{7,6,6,6,10,6,2,3},
					 		 		{7,7,7,5,5,6,22,33},
					 		 		{6,66,7,5,5,10,5,5},
					 		 		{6,77,7,5,5,6,55,5},
					 		 		{6,6,6,6,6,6,5,5}
					 		 		};break;
					case 43: manChoi = new int [8,8] {
					 		 		{88,8,55,8,8,8,8,8},
					 		 		{8,8,5,8,4,4,4,8},
					 		 		{8,8,10,8,4,66,44,8},
					 		 		{5,5,5,4,4,6,33,8},
					 		 		{5,4,4,4,3,10,3,8},
					 		 		{5,4,33,3,3,6,66,8},
					 		 		{5,4,4,3,3,6,6,8},
					 		 		{5,55,528,8,8,8,8,8}
					 		 		};break;
					case 44: manChoi = new int [8,8] {
					 		 		{3,33,22,2,2,2,2,2},
					 		 		{3,4,4,4,4,4,44,2},
					 		 		{3,4,33,286,2,2,2,2},
					 		 		{3,4,3,6,8,8,8,88},
					 		 		{3,4,3,6,10,6,6,6},
					 		 		{3,4,10,4,8,66,6,6},
					 		 		{3,3,3,4,8,88,8,8},
					 		 		{44,4,4,4,8,8,8,8}
					 		 		};break;
					case 45: manChoi = new int [8,8] {
					 		 		{8,8,8,55,5,5,5,5},
					 		 		{8,55,748,6,44,4,4,5},
					 		 		{8,5,5,6,6,77,4,5},
					 		 		{8,66,5,5,6,7,4,5},
					 		 		{8,6,6,10,6,7,4,5},
					 		 		{8,8,8,5,4,10,4,5},
					 		 		{8,8,8,5,44,7,77,5},
					 		 		{8,8,88,5,5,5,5,5}
					 		 		};break;
					case 46: manChoi = new int [8,8] {
					 		 		{22,2,2,2,2,2,2,2},
					 		 		{8,8,8,8,8,8,88,2},
					 		 		{8,8,506,4,4,4,4,2},
					 		 		{8,8,6,3,3,33,4,2},
					 		 		{88,6,6,3,2,2,10,2},
					 		 		{3,10,3,3,22,4,4,77},
					 		 		{3,6,11,1,44,4,77,7},
					 		 		{33,6,66,1,1,11,7,7}
					 		 		};break;
					case 47: manChoi = new int [8,8] {
					 		 		{2,2,2,2,88,8,8,8},
					 		 		{2,22,1,10,1,1,55,8},
					 		 		{2,2,1,2,33,1,5,8},
					 		 		{11,1,1,286,3,1,5,88},
					 		 		{6,6,6,6,33,1,5,5},
					 		 		{6,6,1,11,4,10,4,55},
					 		 		{6,6,1,44,4,1,4,44},
					 		 		{6,66,1,1,1,1,4,4}
					 		 		};break;
					case 48: manChoi = new int [8,8] {
					 		 		{4,4,4,4,4,4,4,4},
					 		 		{4,5,5,5,5,55,4,4},
					 		 		{44,5,33,3,3,3,10,3},
					 		 		{88,5,8,8,528,77,4,3},
					 		 		{8,5,8,55,4,7,4,3},
					 		 		{8,5,8,5,4,77,4,3},
					 		 		{8,5,10,5,4,4,4,3},
					 		 		{8,8,8,33,3,3,3,3}
					 		 		};break;
					case 49: manChoi = new int [8,8] {
					 		 		{1,1,1,66,6,6,6,77},
					 		 		{1,44,143,3,3,3,6,7},
					 		 		{1,4,4,66,6,10,6,7},
					 		 		{1,11,4,6,6,3,7,7},
					 		 		{22,4,4,88,3,3,7,7},
					 		 		{2,10,2,8,3,7,7,7},
					 		 		{4,4,2,8,33,858,8,8},
					 		 		{4,44,22,8,8,8,8,8}
					 		 		};break;
					case 50: manChoi = new int [8,8] {
					 		 		{8,8,8,8,8,8,8,8},
					 		 		{748,11,7,7,7,7,7,8},
					 		 		{6,1,10,1,1,297,7,88},
					 		 		{6,6,7,55,1,2,55,5},
					 		 		{6,6,7,5,11,2,5,5},
					 		 		{6,22,77,5,5,2,10,2},
					 		 		{6,2,2,2,5,5,5,2},
					 		 		{6,6,66,2,2,2,2,2}
					 		 		};break;
					}
					break;
				// Size 9: these boards are turned at levels 26 to 50, 61 to 70 and 86 to 100 like
				// the others, but XoayMaTran never shifts their colors.
				case 9:
					switch(level)
					{
					// Matrix 0 of size 9 uses 99 for color 9, which divides to 9 and is drawn with
					// mau[8].
					case 0:  manChoi = new int[9,9] {
					 		 	{9,9,9,9,88,77,7,7,7},
								 {9,55,5,9,8,8,8,8,7},
								 {9,99,5,9,8,8,44,8,7},
								 {9,9,5,99,8,8,4,8,7},
								 {9,9,5,6,6,6,4,8,7},
								 {5,5,5,6,6,6,4,8,7},
								 {5,66,6,6,6,4,4,8,7},
								 {5,6,6,6,6,4,4,88,7},
								 {5,5,55,6,66,4,44,77,7}	
								 };break;
					case 1 : manChoi = new int [9,9] {
								 {88,8,8,55,5,5,5,5,5},
								 {3,3,8,8,5,5,55,5,5},
								 {33,3,3,8,8,77,7,5,5},
								 {2,22,3,3,88,66,7,5,5},
								 {2,2,2,3,33,6,7,5,5},
								 {6,66,2,2,2,6,7,4,4},
								 {6,22,2,2,2,6,77,4,4},
								 {6,6,6,6,6,6,44,4,4},
								 {44,4,4,4,4,4,4,4,4}
								 };break;
					case 2:  manChoi = new int [9,9] {
								 {4,4,4,4,4,4,4,4,4},
								 {4,77,7,7,7,7,7,7,44},
								 {4,8,8,8,8,8,8,7,77},
								 {4,8,33,3,3,3,8,3,3},
								 {4,8,8,8,8,3,88,3,3},
								 {4,11,1,1,8,3,3,3,3},
								 {4,44,22,1,8,8,8,8,3},
								 {22,2,2,1,1,1,11,88,33},
								 {99,9,9,9,9,9,9,9,99}
								 };break;
					case 3 : manChoi = new int [9,9] {
								 {44,33,3,3,3,3,3,77,7},
								 {4,4,4,2,2,2,3,66,7},
								 {6,66,4,2,33,2,3,6,7},
								 {6,44,4,2,3,2,3,6,7},
								 {6,6,6,2,3,2,3,6,7},
								 {8,8,6,22,3,22,3,6,7},
								 {8,8,6,6,3,3,3,6,7},
								 {8,8,88,6,6,6,6,6,7},
								 {8,8,8,8,88,77,7,7,7}
								 };break;
					case 4 : manChoi = new int [9,9] {
								 {5,5,5,5,5,5,5,5,5},
								 {5,88,8,8,8,8,8,8,5},
								 {5,5,5,5,5,5,55,8,5},
								 {66,6,6,8,8,8,8,8,5},
								 {3,3,6,8,77,7,7,7,5},
								 {3,3,6,8,8,8,88,7,5},
								 {3,3,6,6,66,33,3,7,5},
								 {33,3,3,3,3,3,3,77,5},
								 {55,5,5,5,5,5,5,5,5}
								 };break;
					case 5 : manChoi = new int [9,9] {
								 {22,66,4,4,4,4,4,4,4},
								 {2,6,4,33,6,6,6,6,4},
								 {2,6,4,3,6,8,88,6,4},
								 {2,6,44,3,6,8,6,6,4},
								 {2,6,33,3,6,8,6,44,4},
								 {2,6,6,6,6,8,6,6,6},
								 {2,2,2,2,22,8,8,88,6},
								 {6,6,6,6,6,6,6,6,6},
								 {6,6,6,6,6,6,6,6,66}
								 };break;
					case 6 : manChoi = new int [9,9] {
								 {8,8,8,8,8,1,1,1,11},
								 {8,5,5,5,8,1,77,7,7},
								 {88,5,66,5,8,1,7,7,7},
								 {55,5,6,5,8,1,44,4,7},
								 {6,6,6,5,8,1,11,4,7},
								 {6,66,44,5,8,8,88,4,7},
								 {6,6,4,55,4,4,4,4,7},
								 {6,6,4,4,4,7,7,7,7},
								 {77,7,7,7,7,7,22,2,22}
								 };break;
					case 7 : manChoi = new int [9,9] {
								 {3,3,3,3,3,3,3,3,88},
								 {3,66,6,6,6,6,6,3,8},
								 {3,3,3,3,3,33,6,3,8},
								 {6,6,6,6,6,6,6,3,8},
								 {6,3,3,3,3,3,3,3,8},
								 {6,3,88,8,8,8,8,8,8},
								 {6,3,3,33,77,7,7,7,7},
								 {6,6,6,6,6,6,6,66,7},
								 {77,7,7,7,7,7,7,7,7}
								 };break;
					case 8 : manChoi = new int [9,9] {
								 {1,1,1,3,3,33,44,4,88},
								 {1,33,11,3,2,2,2,4,8},
								 {1,3,3,3,2,11,2,4,8},
								 {1,22,3,3,2,1,2,4,8},
								 {1,2,3,3,2,1,2,44,8},
								 {1,2,2,2,2,1,2,88,8},
								 {1,1,1,1,1,1,2,8,8},
								 {2,2,2,2,2,2,2,8,8},
								 {2,22,99,9,9,9,99,8,8}
								 };break;
					case 9:  manChoi = new int [9,9] {
								 {5,5,5,77,8,8,8,33,22},
								 {5,66,5,7,8,88,8,3,2},
								 {5,6,5,7,8,3,3,3,2},
								 {5,6,55,7,8,3,2,2,2},
								 {55,6,7,7,8,3,2,3,3},
								 {99,6,7,8,8,3,2,33,3},
								 {9,66,7,8,3,3,2,22,3},
								 {9,77,7,8,3,3,3,3,3},
								 {9,9,99,8,8,8,8,8,88}
								 };break;
					case 10: manChoi = new int [9,9] {
								 {55,5,5,55,2,2,2,77,44},
								 {22,2,2,2,2,88,2,7,4},
								 {66,8,8,8,8,8,2,7,4},
								 {6,8,77,7,8,8,2,7,4},
								 {6,8,7,7,2,2,2,7,4},
								 {6,8,7,7,22,7,7,7,44},
								 {6,8,88,7,7,7,66,9,9},
								 {6,6,6,6,6,6,6,9,9},
								 {99,9,9,9,9,9,9,9,99}
								 };break;
					case 11: manChoi = new int [9,9] {
								 {9,9,9,9,9,4,4,4,4},
								 {9,5,5,55,9,4,4,4,4},
								 {9,5,9,9,9,4,4,4,4},
								 {99,5,9,66,6,6,6,44,4},
								 {5,5,9,9,9,9,6,77,4},
								 {5,66,6,6,6,9,6,7,4},
								 {5,7,7,7,6,99,6,7,44},
								 {5,7,77,7,6,6,6,7,7},
								 {55,7,7,7,7,7,7,7,7}
								 };break;
					case 12: manChoi = new int [9,9] {
								 {11,9,9,9,9,9,9,3,3},
								 {1,9,1,1,1,1,9,3,3},
								 {1,99,1,9,9,1,9,33,3},
								 {1,66,1,9,9,11,9,55,3},
								 {1,6,1,9,9,9,9,5,3},
								 {1,6,1,9,55,5,5,5,3},
								 {1,66,1,9,9,9,9,99,3},
								 {1,1,1,3,3,3,3,3,3},
								 {33,3,3,3,22,2,2,2,22}
								 };break;
					case 13: manChoi = new int [9,9] {
								 {2,2,22,11,1,1,1,1,1},
								 {2,99,9,9,9,9,9,9,1},
								 {2,4,4,4,4,4,44,9,1},
								 {2,4,55,5,99,9,9,9,1},
								 {2,4,66,5,6,6,6,1,1},
								 {2,4,6,5,6,55,6,1,77},
								 {2,44,6,5,66,5,6,1,7},
								 {2,22,6,5,5,5,6,1,7},
								 {2,2,6,6,6,6,6,11,77}
								 };break;
					case 14: manChoi = new int [9,9] {
								 {3,3,3,3,3,5,5,5,5},
								 {3,77,99,33,3,5,44,22,5},
								 {3,7,9,9,9,5,4,2,5},
								 {3,7,7,44,9,5,4,2,5},
								 {3,77,7,4,9,5,4,2,5},
								 {3,7,7,4,9,5,4,2,55},
								 {3,3,3,4,99,55,4,2,22},
								 {3,3,3,4,4,4,4,33,3},
								 {3,3,3,3,3,3,3,3,3}
								 };break;
					case 15: manChoi = new int [9,9] {
								 {4,4,4,44,3,3,3,3,3},
								 {4,9,9,99,33,5,5,55,3},
								 {4,9,8,8,8,5,3,3,3},
								 {4,9,8,77,88,55,33,9,99},
								 {44,9,8,7,7,7,7,9,22},
								 {11,9,8,9,9,9,77,9,2},
								 {1,9,88,9,11,9,9,9,2},
								 {1,9,9,9,1,22,2,2,2},
								 {1,1,1,1,1,2,2,2,2}
								 };break;
					case 16: manChoi = new int [9,9] {
								 {1,1,1,1,11,2,2,2,2},
								 {1,1,22,2,2,2,99,33,2},
								 {1,1,5,5,55,9,9,3,2},
								 {1,66,5,5,5,9,3,3,2},
								 {1,6,5,5,9,9,3,2,2},
								 {11,6,5,5,9,3,3,2,88},
								 {6,6,5,99,9,3,22,2,8},
								 {6,66,5,5,3,3,8,8,8},
								 {55,5,5,5,33,88,8,8,8}
								 };break;
					case 17: manChoi = new int [9,9] {
								 {9,9,9,55,5,5,5,5,5},
								 {9,88,9,9,99,5,5,88,5},
								 {9,8,8,8,5,5,5,8,5},
								 {9,9,9,8,5,5,5,8,5},
								 {11,33,9,8,8,8,8,8,5},
								 {1,3,9,9,9,99,2,22,5},
								 {1,3,3,3,3,2,2,5,5},
								 {1,1,1,11,3,2,55,5,22},
								 {33,3,3,3,3,2,2,2,2}
								 };break;
					case 18: manChoi = new int [9,9] {
					 			{3,3,3,3,3,3,6,6,6},
					 			{3,2,2,2,66,3,6,99,6},
					 			{3,2,33,2,6,3,6,9,6},
					 			{3,22,3,2,6,33,6,9,66},
					 			{3,3,3,2,6,6,6,9,9},
					 			{2,2,2,2,8,8,8,88,9},
					 			{2,8,8,8,8,99,9,9,9},
					 			{2,8,11,1,1,1,1,1,1},
					 			{22,8,8,8,8,88,11,1,1}
					 				};break;
					case 19: manChoi = new int [9,9] {
					 			{7,7,7,7,5,5,5,5,5},
					 			{7,33,44,7,5,9,9,9,5},
					 			{7,3,4,77,5,9,44,9,5},
					 			{7,3,4,5,5,9,4,99,5},
					 			{7,3,4,55,99,9,4,22,5},
					 			{7,3,4,4,4,4,4,2,5},
					 			{7,3,88,33,3,3,55,2,5},
					 			{7,3,8,8,88,3,5,22,5},
					 			{77,3,3,3,3,3,5,5,5}
					 				};break;
					case 20: manChoi = new int [9,9] {
					 			{9,9,9,9,9,6,6,6,66},
					 			{9,88,8,8,9,6,9,9,9},
					 			{9,9,99,8,9,6,9,55,9},
					 			{8,8,8,8,9,6,9,5,9},
					 			{8,9,9,9,9,6,9,55,9},
					 			{8,9,66,6,6,6,9,99,9},
					 			{8,9,9,9,9,9,9,44,4},
					 			{8,44,4,4,4,4,4,4,4},
					 			{8,8,8,8,88,4,4,4,4}
					 				};break;
					case 21: manChoi = new int [9,9] {
					 			{77,8,8,8,6,6,6,6,6},
					 			{7,8,77,8,6,33,3,33,6},
					 			{7,8,7,8,6,9,9,99,6},
					 			{7,88,7,8,6,9,2,2,6},
					 			{7,7,7,88,66,9,2,2,6},
					 			{99,9,9,9,9,9,22,2,6},
					 			{2,2,2,2,2,2,2,2,6},
					 			{2,5,5,5,5,5,6,6,6},
					 			{22,55,11,1,11,55,6,6,66}
					 				};break;
					case 22: manChoi = new int [9,9] {
					 			{3,3,3,3,3,3,3,44,4},
					 			{3,33,8,8,8,8,3,33,4},
					 			{99,8,8,7,7,8,5,55,4},
					 			{9,88,7,7,7,8,5,4,4},
					 			{9,9,7,88,7,8,5,4,55},
					 			{22,9,7,8,77,8,5,4,5},
					 			{2,9,77,8,8,8,5,4,5},
					 			{2,9,9,9,9,9,5,44,5},
					 			{22,9,9,9,9,99,5,5,5}
					 				};break;
					case 23: manChoi = new int [9,9] {
					 			{8,8,9,9,9,4,4,4,22},
					 			{8,8,9,44,9,4,99,4,2},
					 			{8,8,9,4,9,4,9,44,2},
					 			{8,8,9,4,9,4,9,22,2},
					 			{8,8,9,4,9,4,9,66,6},
					 			{8,8,9,4,99,4,9,33,6},
					 			{8,8,9,4,4,4,9,3,6},
					 			{8,8,9,9,9,9,9,33,6},
					 			{88,8,8,8,88,66,6,6,6}
					 				};break;
					case 24: manChoi = new int [9,9] {
					 			{9,9,9,9,5,5,5,5,5},
					 			{9,22,2,9,5,9,9,9,5},
					 			{9,99,2,9,5,9,22,9,5},
					 			{4,44,2,9,55,9,2,9,5},
					 			{4,99,2,9,9,9,2,9,5},
					 			{4,9,2,2,2,2,2,9,5},
					 			{4,9,9,9,9,9,9,9,5},
					 			{4,66,6,66,55,77,7,77,5},
					 			{4,4,4,44,5,5,5,5,5}
					 				};break;
					case 25: manChoi = new int [9,9] {
					 			{99,9,9,9,9,9,9,9,77},
					 			{3,3,3,3,3,22,11,99,7},
					 			{3,33,4,44,3,2,1,7,7},
					 			{3,3,4,11,3,2,1,7,66},
					 			{5,55,4,1,3,2,1,7,6},
					 			{5,44,4,1,3,2,1,7,6},
					 			{5,66,6,1,33,22,1,7,6},
					 			{5,55,6,1,1,1,1,77,6},
					 			{5,5,6,6,6,6,6,6,6}
					 				};break;
					
					// Matrix 26 of size 9 holds 616 at [0,6] and 429 at [3,2]; at level 61 the
					// half turn moves them to [8,2] and [5,6] with their values unchanged.
					case 26: manChoi = new int [9,9] {
					 			{9,9,99,55,5,88,616,6,6},
					 			{9,9,9,9,5,8,5,6,6},
					 			{3,3,3,9,5,8,5,6,6},
					 			{3,9,429,9,5,8,5,6,6},
					 			{3,9,9,9,5,8,5,6,44},
					 			{3,3,9,9,5,88,5,6,4},
					 			{44,3,9,9,5,5,5,6,4},
					 			{4,3,3,3,3,33,66,6,4},
					 			{4,4,4,4,4,4,4,4,4}
					 				};break;
					// Matrix 27 of size 9 holds two two-color codes, 627 at [0,2] and 209 at
					// [8,5].
					case 27: manChoi = new int [9,9] {
					 			{7,7,627,5,5,5,5,5,5},
					 			{7,88,8,8,8,8,8,88,55},
					 			{7,9,9,9,9,9,9,9,9},
					 			{77,9,6,6,6,6,6,66,9},
					 			{66,9,6,1,11,9,9,9,9},
					 			{6,9,6,1,9,9,3,3,3},
					 			{6,9,6,1,9,33,3,44,3},
					 			{6,99,6,1,9,9,4,4,3},
					 			{6,6,6,1,1,209,44,33,3}
					 				};break;
					case 28: manChoi = new int [9,9] {
					 			{7,7,7,7,7,7,7,7,22},
					 			{7,55,5,5,5,6,66,7,2},
					 			{7,7,869,9,5,6,77,7,2},
					 			{3,3,3,9,5,6,22,2,2},
					 			{3,33,3,9,5,6,6,6,88},
					 			{3,3,3,9,5,9,99,6,8},
					 			{4,44,3,9,55,9,6,6,8},
					 			{4,33,3,9,9,9,6,88,8},
					 			{4,4,4,4,4,506,6,8,8}
					 				};break;
					case 29: manChoi = new int [9,9] {
					 			{9,9,9,9,9,429,3,3,3},
					 			{9,5,5,5,5,5,55,66,3},
					 			{9,55,66,6,6,6,6,6,3},
					 			{9,9,9,9,99,33,3,3,3},
					 			{8,8,8,8,88,44,4,4,4},
					 			{8,7,7,7,7,7,7,7,4},
					 			{8,7,11,1,1,7,7,77,4},
					 			{8,77,8,528,1,1,1,11,4},
					 			{8,8,8,4,4,4,4,4,4}
					 				};break;
					// Matrix 30 of size 9 combines 264 at [2,3], a blank 10 at [4,6] and 869 at
					// [6,0].
					case 30: manChoi = new int [9,9] {
					 			{2,2,2,2,4,4,4,4,4},
					 			{2,6,6,2,4,7,7,77,4},
					 			{2,6,66,264,4,7,4,4,4},
					 			{2,6,6,6,66,7,4,7,7},
					 			{2,2,22,44,4,7,10,7,7},
					 			{9,9,3,33,4,4,4,99,7},
					 			{869,9,3,3,3,3,33,9,7},
					 			{7,9,9,9,9,9,9,9,7},
					 			{7,7,7,7,7,7,7,7,7}
					 				};break;
					case 31: manChoi = new int [9,9] {
					 			{3,33,1,1,1,1,1,22,2},
					 			{3,55,1,77,6,6,10,6,2},
					 			{3,5,165,7,6,88,1,66,2},
					 			{3,5,5,7,6,8,1,1,2},
					 			{3,3,3,7,6,8,99,11,2},
					 			{3,33,3,77,6,8,9,2,2},
					 			{3,4,10,4,6,748,9,2,44},
					 			{3,44,3,4,99,9,9,22,4},
					 			{3,3,3,4,4,4,4,4,4}
					 				};break;
					case 32: manChoi = new int [9,9] {
					 			{3,3,3,9,9,9,9,2,2},
					 			{3,9,10,9,7,7,9,2,22},
					 			{33,9,3,7,7,7,9,2,99},
					 			{55,9,3,7,44,297,9,2,9},
					 			{5,9,429,7,4,2,9,2,9},
					 			{5,7,7,7,4,2,9,2,9},
					 			{5,7,44,4,4,2,10,2,9},
					 			{5,7,7,77,55,11,9,9,9},
					 			{5,5,5,5,5,1,1,1,11}
					 				};break;
					case 33: manChoi = new int [9,9] {
					 			{6,6,6,6,1,1,1,1,1},
					 			{6,3,3,6,10,6,6,6,1},
					 			{6,33,3,88,1,9,99,6,1},
					 			{748,44,3,8,1,9,22,66,1},
					 			{8,4,3,8,1,9,2,1,1},
					 			{8,4,3,8,1,9,2,1,33},
					 			{8,4,3,8,11,9,22,209,3},
					 			{8,44,3,10,3,9,9,9,3},
					 			{8,8,8,8,3,3,3,3,3}
					 				};break;
					case 34: manChoi = new int [9,9] {
					 			{6,6,6,6,6,6,6,6,6},
					 			{6,6,3,3,3,2,2,22,6},
					 			{44,748,3,99,3,2,33,6,6},
					 			{4,8,33,9,3,10,3,6,55},
					 			{4,8,8,9,99,2,6,6,5},
					 			{4,4,10,4,44,22,6,5,5},
					 			{7,77,8,6,6,6,6,5,627},
					 			{7,88,8,66,11,1,1,11,7},
					 			{7,7,7,7,7,7,7,7,7}
					 				};break;
					case 35: manChoi = new int [9,9] {
					 			{3,3,3,3,3,7,869,9,9},
					 			{3,1,1,1,3,7,9,9,9},
					 			{143,1,22,1,3,7,7,7,9},
					 			{55,2,2,1,10,1,1,7,9},
					 			{5,2,5,5,3,44,1,7,9},
					 			{5,10,5,5,3,4,1,77,9},
					 			{2,2,66,5,33,4,10,4,9},
					 			{2,66,6,5,5,5,1,4,99},
					 			{2,2,2,2,22,55,11,4,44}
					 				};break;
					case 36: manChoi = new int [9,9] {
					 			{3,3,3,3,3,429,9,9,9},
					 			{3,44,4,11,1,1,6,66,9},
					 			{33,2,10,2,2,11,6,6,9},
					 			{22,2,4,66,2,99,9,10,9},
					 			{4,4,4,6,2,2,77,6,6},
					 			{4,5,5,6,55,2,7,77,6},
					 			{4,5,5,10,5,2,7,7,6},
					 			{4,5,88,6,6,22,7,7,6},
					 			{495,5,8,88,6,6,6,6,6}
					 				};break;
					case 37: manChoi = new int [9,9] {
					 			{55,5,11,1,1,1,3,33,77},
					 			{66,5,2,2,2,11,3,7,7},
					 			{6,5,2,4,10,4,3,7,99},
					 			{6,5,2,4,2,44,3,7,9},
					 			{6,5,2,4,2,22,3,7,9},
					 			{6,55,2,4,4,7,10,7,9},
					 			{6,6,286,7,10,7,3,9,9},
					 			{77,7,7,7,4,88,429,9,88},
					 			{44,4,4,4,4,8,8,8,8}
					 				};break;
					case 38: manChoi = new int [9,9] {
					 			{2,2,2,2,22,748,8,8,8},
					 			{2,6,6,6,6,6,5,5,8},
					 			{2,10,2,5,5,5,5,5,8},
					 			{6,6,2,5,8,8,8,5,8},
					 			{6,33,2,5,8,33,8,10,8},
					 			{6,3,275,5,8,3,3,5,44},
					 			{66,3,3,3,8,3,3,5,4},
					 			{88,3,3,3,10,3,55,5,4},
					 			{8,8,8,8,8,44,4,4,4}
					 				};break;
					case 39: manChoi = new int [9,9] {
					 			{5,5,2,2,2,2,2,2,286},
					 			{5,5,10,5,5,55,1,1,6},
					 			{55,2,2,7,7,7,11,1,6},
					 			{88,2,99,7,6,10,6,11,6},
					 			{8,2,9,7,6,7,6,6,6},
					 			{8,22,9,7,6,7,7,33,44},
					 			{8,88,9,869,6,33,7,3,4},
					 			{8,8,8,8,6,3,10,3,4},
					 			{8,8,8,8,66,77,7,44,4}
					 				};break;
					case 40: manChoi = new int [9,9] {
					 			{7,7,7,2,2,2,2,2,99},
					 			{7,2,10,2,1,1,132,2,9},
					 			{7,2,7,77,1,88,8,99,9},
					 			{7,2,2,2,10,2,8,8,8},
					 			{7,7,2,2,1,2,55,5,8},
					 			{5,627,2,2,1,2,2,5,8},
					 			{5,11,1,1,1,2,2,5,8},
					 			{5,1,1,5,5,10,5,5,8},
					 			{5,5,5,5,22,2,88,8,8}
					 				};break;
					case 41: manChoi = new int [9,9] {
					 			{33,3,3,22,2,2,2,495,5},
					 			{88,8,10,8,2,2,2,4,5},
					 			{3,3,3,8,2,2,2,4,5},
					 			{3,77,7,8,8,11,22,4,5},
					 			{3,7,7,1,10,1,4,4,55},
					 			{3,7,1,1,8,8,44,9,99},
					 			{3,7,11,869,9,8,8,10,8},
					 			{3,7,7,7,9,9,9,9,8},
					 			{3,3,3,3,33,9,9,88,8}
					 				};break;
					case 42: manChoi = new int [9,9] {
					 			{8,8,4,4,44,6,6,6,6},
					 			{88,8,4,4,6,6,858,7,6},
					 			{4,10,4,4,6,8,8,7,6},
					 			{4,8,8,8,10,8,55,7,66},
					 			{4,33,6,6,6,99,5,7,55},
					 			{4,3,6,9,9,9,5,7,5},
					 			{4,3,6,9,7,7,5,10,5},
					 			{506,33,6,9,77,7,7,7,99},
					 			{6,6,6,9,9,9,9,9,9}
					 				};break;
					case 43: manChoi = new int [9,9] {
					 			{2,2,2,7,7,7,88,8,8},
					 			{2,33,2,7,44,7,7,7,8},
					 			{2,3,2,297,4,4,4,7,8},
					 			{2,3,99,9,9,9,44,7,8},
					 			{2,10,2,2,2,9,9,7,8},
					 			{3,3,1,1,10,1,9,7,8},
					 			{3,1,1,2,2,1,9,7,8},
					 			{3,11,22,2,33,1,9,7,8},
					 			{3,3,3,3,3,1,209,77,88}
					 				};break;
					case 44: manChoi = new int [9,9] {
					 			{6,6,6,66,4,4,4,4,4},
					 			{6,1,1,1,264,2,2,2,4},
					 			{6,1,77,1,3,3,3,2,4},
					 			{66,1,7,1,3,2,10,2,44},
					 			{1,1,7,1,3,2,3,3,3},
					 			{11,7,7,209,33,2,22,2,33},
					 			{8,10,8,9,9,10,9,2,2},
					 			{8,7,8,8,8,2,9,99,2},
					 			{88,7,7,77,88,2,2,2,2}
					 				};break;
					case 45: manChoi = new int [9,9] {
					 			{3,3,429,9,9,9,9,9,9},
					 			{3,6,6,6,6,6,6,6,9},
					 			{3,66,77,7,7,7,77,6,9},
					 			{3,3,4,4,4,7,7,6,9},
					 			{4,10,4,9,10,9,9,10,9},
					 			{4,3,9,9,4,8,88,6,11},
					 			{4,3,9,99,4,8,6,6,1},
					 			{4,3,3,33,4,88,6,11,1},
					 			{4,4,4,44,4,506,6,1,1}
					 				};break;
					case 46: manChoi = new int [9,9] {
					 			{6,6,5,5,5,1,1,2,2},
					 			{66,6,5,5,55,1,132,2,2},
					 			{5,10,5,5,1,1,6,6,2},
					 			{5,6,6,6,10,6,6,6,2},
					 			{5,1,1,1,1,22,2,6,2},
					 			{5,1,33,3,3,3,2,6,2},
					 			{5,11,5,627,7,33,2,6,2},
					 			{5,5,5,7,7,6,10,6,2},
					 			{77,7,7,7,66,6,2,2,2}
					 				};break;
					case 47: manChoi = new int [9,9] {
					 			{4,4,4,4,528,8,8,66,6},
					 			{4,88,8,8,8,8,8,6,6},
					 			{4,4,4,4,4,4,4,10,4},
					 			{9,9,9,99,6,6,6,6,4},
					 			{99,4,4,4,10,4,4,4,4},
					 			{6,10,6,6,6,33,3,3,33},
					 			{6,4,4,4,4,4,4,4,4},
					 			{6,22,2,22,7,7,7,77,4},
					 			{6,6,6,6,737,44,4,4,4}
					 				};break;
					case 48: manChoi = new int [9,9] {
					 			{11,1,1,1,1,1,1,1,44},
					 			{2,22,429,3,3,3,3,1,4},
					 			{2,9,9,1,1,1,10,1,4},
					 			{2,9,6,10,6,3,3,4,4},
					 			{2,9,6,1,6,33,88,4,4},
					 			{2,9,66,1,6,8,8,4,4},
					 			{2,9,99,11,6,8,8,10,8},
					 			{2,2,2,2,286,8,8,4,8},
					 			{44,4,4,4,4,4,4,4,88}
					 				};break;
					case 49: manChoi = new int [9,9] {
					 			{748,8,8,8,8,8,8,4,495},
					 			{6,4,4,4,4,4,8,4,5},
					 			{6,4,99,1,11,4,10,4,5},
					 			{6,4,9,10,9,9,8,5,5},
					 			{6,4,11,1,55,9,8,5,5},
					 			{6,4,66,6,5,9,8,88,5},
					 			{6,4,44,6,5,10,5,5,5},
					 			{6,4,4,6,22,9,9,99,22},
					 			{6,6,6,6,2,2,2,2,2}
					 				};break;
					// Last matrix of the largest size, reached by levels 85 and 100 with colum 9;
					// level 100 shows it three quarters turned with every code unchanged.
					case 50: manChoi = new int [9,9] {
					 			{9,9,9,9,22,7,7,7,7},
					 			{9,22,9,9,2,7,44,55,77},
					 			{9,2,10,2,2,7,4,5,5},
					 			{9,66,9,9,9,869,4,4,5},
					 			{9,6,6,5,5,5,5,10,5},
					 			{9,9,6,495,33,4,4,4,33},
					 			{88,9,66,4,3,10,3,3,3},
					 			{8,9,99,4,4,4,3,3,88},
					 			{8,8,8,8,8,8,8,8,8}
					 				};break;
					}
					// Ends the size-9 branch; the outer switch has no default, so any other size
					// leaves manChoi untouched.
					break;
				}
			}				
	}
}//Completed
