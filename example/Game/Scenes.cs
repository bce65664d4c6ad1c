// The host's part that Unity's scene and prefab files play: builds "Play", "Level" and "Connect"
// and their prefabs in code from the project's classes. It holds no game rule; sprites are blank
// placeholders named after the object.
using System.IO;
using Completed;
using UnityEngine;

/// <summary>
/// Builds every scene and prefab in code. Register must run before any load, because the builders
/// read the click, over and buttonManu objects it makes. Those objects are prefabs and so outside
/// the scene list, which lets them survive the destroy that each non-additive load does.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// One board cell in the door's own units (TaoManChoi lays cells 1/VITRI_MAU apart).
	/// </summary>
	const float cell = 1f / 1.5f;

	static GameObject click, over, buttonManu;

	/// <summary>
	/// Registers the scenes and resources; "MoreApps" says on output that it is a stand-in.
	/// </summary>
	public static void Register(TextWriter output)
	{
		// No SpriteRenderer is added for sound objects. Prefab takes them out of the scene, so
		// they get no messages until copied.
		click = Prefab(Make("ClickSound", 0, 0, null, false));
		over = Prefab(Make("OverSound", 0, 0, null, false));
		Engine.AddResource("So", Prefab(Make("So", 0, 0)));
		Engine.AddResource("seclet_butSound", Prefab(Make("SelectSound", 0, 0, null, false)));

		buttonManu = Make("ButtonManu", 0, 0);
		string[] kinds = { "VeryEasy", "Easy", "Normal", "Hard", "Master", "Back" };
		for (int i = 0; i < kinds.Length; i++) {
			// Buttons stack 0.8 apart from y = 2 (VeryEasy) down to -1.2 (Master). Back gets an
			// extra 0.4 gap: 2 - 4 - 0.4 = -2.4.
			ButtonManu b = Touch(Make(kinds[i], 0, 2f - 0.8f * i - (i == 5 ? 0.4f : 0f), buttonManu.transform), 2.4f, 0.7f).AddComponent<ButtonManu>();
			b.soundButton = click;
			// Exactly one flag is true per button.
			b.isVeryEasy = i == 0; b.isEasy = i == 1; b.isNormal = i == 2; b.isHard = i == 3; b.isMaster = i == 4; b.isBack = i == 5;
		}
		// This runs after the six children are attached because MakePrefab recurses only over the
		// children present when it runs. A child added later would stay live in the scene.
		Prefab(buttonManu);

		Engine.AddScene("Play", BuildPlay);
		Engine.AddScene("Level", BuildLevel);
		Engine.AddScene("Connect", BuildConnect);
		// This scene only writes a line and builds no objects, so loading it leaves an empty
		// scene.
		Engine.AddScene("MoreApps", () => output.WriteLine("MoreApps: a more-games promotion outside this code; an empty stand-in scene."));
	}

	/// <summary>
	/// The parent is set before the position, so x and y are world coordinates whatever the parent
	/// is. The sprite is looked up by the object's own name.
	/// </summary>
	static GameObject Make(string name, float x, float y, Transform parent = null, bool sprite = true)
	{
		GameObject go = new GameObject(name);
		go.transform.SetParent(parent);
		go.transform.position = new Vector3(x, y, 0f);
		if (sprite) go.AddComponent<SpriteRenderer>().sprite = Resources.Load(name, typeof(Sprite)) as Sprite;
		return go;
	}

	/// <summary>
	/// MouseEvents hit-tests only objects that have this box.
	/// </summary>
	static GameObject Touch(GameObject go, float width, float height)
	{
		go.AddComponent<BoxCollider2D>().size = new Vector2(width, height);
		return go;
	}

	static GameObject Prefab(GameObject go)
	{
		Engine.MakePrefab(go);
		return go;
	}

	static Camera MainCamera()
	{
		GameObject cam = new GameObject("Main Camera");
		cam.transform.position = new Vector3(0f, 0f, -10f);
		return cam.AddComponent<Camera>();
	}

	static void BuildPlay()
	{
		// Each builder makes its own camera because the load that runs it has destroyed the
		// previous scene's objects.
		MainCamera();
		Make("electric_loop", 0, 3f);
		string[] names = { "Play", "Stars", "Cup", "More", "Setting", "Sound" };
		// The arrays run parallel to names. Play sits alone at (0, 1), three buttons share the row
		// at y = -0.6, and two share the row at y = -2.2.
		float[] x = { 0f, -1.6f, 0f, 1.6f, -1.6f, 1.6f }, y = { 1f, -0.6f, -0.6f, -0.6f, -2.2f, -2.2f };
		for (int i = 0; i < names.Length; i++) {
			ButtonPlay b = Touch(Make(names[i], x[i], y[i]), 1.4f, 1f).AddComponent<ButtonPlay>();
			b.sound = click;
			b.annimationManu = buttonManu;
			b.isPlay = i == 0; b.isSaoButton = i == 1; b.isCupButton = i == 2; b.isMoreButton = i == 3; b.isSetting = i == 4; b.isSound = i == 5;
		}
		new GameObject("MenuAnimation").AddComponent<AniButtonManu>().b = Prefab(Make("ManuAnimation", 0, 0));
		new GameObject("TongSao").AddComponent<TinhTongSao>();
	}

	static void BuildLevel()
	{
		MainCamera();
		ControllerSenceLevel controller = new GameObject("LevelController").AddComponent<ControllerSenceLevel>();
		controller.chamCham = new GameObject[5];
		for (int i = 0; i < 5; i++) controller.chamCham[i] = Prefab(Make("chamCham" + i, 0, -4.3f));
		string[] banners = { "VeryEasyBanner", "EasyBanner", "NormalBanner", "HardBanner", "MasterBanner" };
		controller.difficult = new GameObject[5];
		for (int i = 0; i < 5; i++) controller.difficult[i] = Prefab(Make(banners[i], 0, 4.3f));
		MenuButton(Make("MenuButton", 2.2f, 4.3f));

		GameObject pages = new GameObject("Pages");
		// Every tile is laid out around x = 6.8, the Pages origin.
		pages.transform.position = new Vector3(6.8f, 0f, 0f);
		SwipesPage swipe = pages.AddComponent<SwipesPage>();
		swipe.speed = 4f;
		swipe.speedAuto = 0.3f;
		swipe.chu = Prefab(Make("Title", 0, 3.6f));
		swipe.MauToiDan = Prefab(Make("Fade", 0, 0));
		// Five pages of five column groups, with soCot from 5 to 9. Each group holds 5 rows of 4
		// tiles, for 500 tiles in all.
		for (int page = 1; page <= 5; page++) {
			GameObject p = Make("Page" + page, 6.8f, 0, pages.transform, false);
			for (int colum = 5; colum <= 9; colum++) {
				GameObject group = Make("Column" + colum, 6.8f, 0, p.transform, false);
				group.AddComponent<HienThiSoCot>().soCot = colum;
				for (int dong = 1; dong <= 5; dong++)
					for (int vt = 1; vt <= 4; vt++) {
						// vt from 1 to 4 gives x = 4.85, 6.15, 7.45 and 8.75; dong from 1 to 5
						// gives y from 2.4 down to -2.4 in steps of 1.2.
						ButtonSelectLevel tile = Touch(Make("Tile", 6.8f + (vt - 2.5f) * 1.3f, 2.4f - (dong - 1) * 1.2f, group.transform), 1.2f, 1f).AddComponent<ButtonSelectLevel>();
						tile.vt = vt; tile.dong = dong; tile.page = page; tile.colum = colum;
					}
			}
		}
		ButtonManu back = Touch(Make("ButtonManuKhongAnimation0", 0, 0, pages.transform), 1f, 1f).AddComponent<ButtonManu>();
		back.isBack = true;
		back.soundButton = click;
	}

	static void MenuButton(GameObject go)
	{
		// Shared by the Level and Connect builders.
		ButtonOCameraQuayLai menu = Touch(go, 0.8f, 0.8f).AddComponent<ButtonOCameraQuayLai>();
		menu.soundClick = click;
		menu.annimationManu = buttonManu;
	}

	static GameObject Tile(string name, bool sprite = true)
	{
		// Board pieces get a square box one cell wide, 1/1.5 ≈ 0.667.
		return Touch(Make(name, 0, 0, null, sprite), cell, cell);
	}

	/// <summary>
	/// Every cross-reference is set here because the build runs at the end of a frame and Start
	/// only runs in the next one, when the scripts read these fields.
	/// </summary>
	static void BuildConnect()
	{
		Camera cam = MainCamera();
		PosiitonCamera position = cam.gameObject.AddComponent<PosiitonCamera>();
		GameObject manager = new GameObject("GameManager");
		GameManager game = manager.AddComponent<GameManager>();
		TaoManChoi board = manager.AddComponent<TaoManChoi>();
		game.taoManChoiScript = board;
		game.positionCameraScript = position;
		game.luuStaticScript = manager.AddComponent<LuuStatic>();
		board.door = new GameObject("Door").transform;

		game.soColum = new GameObject[5];
		// Index i holds the prefab named "Board" + (i + 5), from Board5 to Board9.
		for (int i = 0; i < 5; i++) game.soColum[i] = Prefab(Make("Board" + (i + 5), 0, 0));
		string[] digits = { "Moves0", "Moves1", "Moves2", "Minimum0", "Minimum1", "Minimum2", "Digit6", "Level0", "Level1", "Level2" };
		game.viTriHThiSoMove = new GameObject[10];
		// Digits 0 to 5 form two groups of three, based at -1.2 and 0, and each digit steps 0.25
		// left. Index 6 sits at 1.2, and 7 to 9 start at 2.4. For example, i = 4 gives -0.25 and i
		// = 9 gives 1.9.
		for (int i = 0; i < 10; i++) game.viTriHThiSoMove[i] = Make(digits[i], (i < 6 ? -1.2f + 1.2f * (i / 3) : i == 6 ? 1.2f : 2.4f) - 0.25f * (i < 7 ? i % 3 : i - 7), 4.3f, cam.transform);
		GameObject bar = Make("CompletionBar", 0, -3.9f, cam.transform);
		// The bar starts at zero width and ScalePTHT.Scale sets its x scale later.
		bar.transform.localScale = new Vector3(0f, 1f, 1f);
		game.scalePTHTScript = bar.AddComponent<ScalePTHT>();
		game.soundResult = Prefab(Make("ResultSound", 0, 0, null, false));
		game.manuFirtInResult = Prefab(Result());
		game.mauDuongDiHienThi = new GameObject[11];
		// Eleven pieces, indexed 0 to 10. Each has loai 0 and a same-named child with loai 1.
		for (int i = 0; i <= 10; i++) {
			GameObject piece = Make("path/" + i, 0, 0);
			piece.AddComponent<MauThayDoi>().loai = 0;
			Make("path/" + i, 0, 0, piece.transform).AddComponent<MauThayDoi>().loai = 1;
			game.mauDuongDiHienThi[i] = Prefab(piece);
		}

		board.mau = new GameObject[11];
		// board.mau slots 0 to 8 hold endpoints with mauHienThi 1 to 9, slot 9 holds the plain
		// cell and slot 10 holds the bridge.
		for (int i = 0; i < 9; i++) {
			ChonMau end = Tile("Endpoint" + (i + 1)).AddComponent<ChonMau>();
			end.mauHienThi = i + 1;
			end.soundClickDown = click;
			end.soundOver = over;
			board.mau[i] = Prefab(end.gameObject);
		}
		ChonHuongDi plain = Tile("Cell").AddComponent<ChonHuongDi>();
		plain.soundClickDown = click;
		plain.soundOver = over;
		board.mau[9] = Prefab(plain.gameObject);
		ChonTrenCau bridge = Tile("Bridge").AddComponent<ChonTrenCau>();
		bridge.soundClickDown = click;
		bridge.soundOver = over;
		Make("BridgePaint", 0, 0, bridge.transform).AddComponent<ToMau>();
		Make("BridgeBar1", 0, 0, bridge.transform).AddComponent<ThanhNgangCanhCau>().kieuViTri = 1;
		Make("BridgeBar3", 0, 0, bridge.transform).AddComponent<ThanhNgangCanhCau>().kieuViTri = 3;
		board.mau[10] = Prefab(bridge.gameObject);
		// The two colour digits of the code that ChonHaiMau maps to each index; 27 is its default.
		int[] mixed = { 12, 25, 31, 45, 13, 15, 24, 46, 26, 56, 27, 57, 67, 48, 68, 78, 39, 79, 19, 23, 36, 42, 37, 38, 59, 89, 35, 0 };
		// doubleMau[i] carries MauChapNhan = mixed[i], so this array follows the order and the 28
		// entries of mixed.
		board.doubleMau = new GameObject[mixed.Length];
		for (int i = 0; i < mixed.Length; i++) {
			ChonMau2 node = Tile("Mixed" + mixed[i]).AddComponent<ChonMau2>();
			node.MauChapNhan = mixed[i];
			node.soundClickDown = click;
			node.soundOver = over;
			Make("Ring", 0, 0, node.transform).AddComponent<Rotation2Mau>();
			board.doubleMau[i] = Prefab(node.gameObject);
		}

		// Marker and Help stay live in the scene rather than becoming prefabs.
		GameObject marker = Make("Marker", 0, 0);
		marker.AddComponent<Animator>();
		marker.AddComponent<LuotMove>();
		MenuButton(Make("MenuButton", 2.3f, -4.3f, cam.transform));
		GameObject help = Make("Help", 0, 0);
		help.AddComponent<PositionHelp>();
		help.AddComponent<HelpClickDown>();
		GameObject fill = Make("Fill-2", 0, 0);
		fill.AddComponent<FillScript>();
		// Once Fill-2 is a prefab, its FillScript gets no messages; only the instantiated copy
		// takes part in frames.
		Object.Instantiate(Prefab(fill));
	}

	/// <summary>
	/// BuildConnect turns the returned root into a prefab, which also takes the Score and the three
	/// buttons out of the scene.
	/// </summary>
	static GameObject Result()
	{
		GameObject root = Make("FirstInResult", 0, 0);
		GameObject result = Make("SenceResult", 0, 0, root.transform);
		Score score = result.AddComponent<Score>();
		score.viTriHThiSoMove = new GameObject[6];
		score.viTriHThiSoMoveAndLevel = new GameObject[6];
		for (int i = 0; i < 6; i++) {
			// i from 0 to 2 gives x = -0.6, -0.85 and -1.1; i from 3 to 5 gives 0.6, 0.35 and 0.1.
			// Moves sit at y = 0.4 and the second row at y = -0.4.
			score.viTriHThiSoMove[i] = Make("ResultMoves" + i, -0.6f + 1.2f * (i / 3) - 0.25f * (i % 3), 0.4f, result.transform);
			score.viTriHThiSoMoveAndLevel[i] = Make("ResultNumber" + i, -0.6f + 1.2f * (i / 3) - 0.25f * (i % 3), -0.4f, result.transform);
		}
		GameObject starSound = Prefab(Make("StarSound", 0, 0, null, false));
		score.Star = new GameObject[3];
		for (int i = 0; i < 3; i++) {
			// Stars sit at x = 1.4, 2.4 and 3.4 with timeSound 0.4, 0.8 and 1.2, and all three
			// share one sound prefab.
			CallSoundStar star = Make("Star" + (i + 1), 1.4f + i, 2.9f).AddComponent<CallSoundStar>();
			star.soundStar = starSound;
			star.timeSound = 0.4f * (i + 1);
			score.Star[i] = Prefab(star.gameObject);
		}
		string[] buttons = { "Replay", "Next", "ChooseLevel" };
		for (int i = 0; i < 3; i++) {
			ButtonClickDown b = Touch(Make(buttons[i], -1.5f + 1.5f * i, -2.8f, root.transform), 1.2f, 1f).AddComponent<ButtonClickDown>();
			b.soundButton = click;
			b.isChoiLai = i == 0; b.isNext = i == 1; b.isChonMan = i == 2;
		}
		return root;
	}
}
