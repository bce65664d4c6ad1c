/*
 * Plays boards through the Play helpers and checks tile layouts, pieces laid by drags, paths cut
 * by other colours, bridges, mixed nodes, counters and what a finished stage saves. Each board
 * opens through Play.Start, which resets the engine and the game's static fields before setting
 * PlayerPrefs that name a column ("Colum") and a stage ("Level"). Draw multiplies cell coordinates
 * by the spacing, 1.2 world units by default, so cell 3,1 is checked at (3.6, 1.2).
 */
using Completed;
using UnityEngine;
using Xunit;
using static Play;

public class BoardTests
{
	/// <summary>
	/// The board of a stage of a column, entered through Play and given time for its delayed checks.
	/// </summary>
	static void Stage(int colum, int level)
	{
		Board(("Colum", colum), ("Level", level));
	}

	/// <summary>
	/// Find gives null for a missing or inactive name, so Piece throws there; a removed piece is
	/// checked with Assert.Null(Find(...)) instead.
	/// </summary>
	static MauThayDoi Piece(string name) => Find(name).GetComponent<MauThayDoi>();

	[Fact]
	public void StagesFrom26OnTurnAndRecolourTheirLayout()
	{
		Stage(5, 1);
		Assert.Equal("Endpoint3(Clone)", TileAt(0, 0));
		Assert.Equal("Endpoint4(Clone)", TileAt(0, 1.2f));
		Assert.Equal("Cell(Clone)", TileAt(1.2f, 1.2f));

		// The count of 25 shows a 5×5 board still; (4.8, 0) is cell 4,0 and (0, 2.4) is cell 0,2.
		Stage(5, 26);
		Assert.Equal(25, Tiles().Count);
		Assert.Equal("Endpoint4(Clone)", TileAt(4.8f, 0));
		Assert.Equal("Endpoint5(Clone)", TileAt(3.6f, 0));
		Assert.Equal("Endpoint5(Clone)", TileAt(0, 2.4f));
		Assert.Equal("Cell(Clone)", TileAt(3.6f, 1.2f));
	}

	[Fact]
	public void ADragLaysPiecesOnNeighbouringCellsAndTheMarkerFollows()
	{
		Stage(5, 1);
		// The step from 0,2 to 1,1 is diagonal: no "11" is expected, and the path goes on from 0,2
		// to 0,3.
		Draw("0,1 0,2 1,1 0,3");
		Assert.Equal(4, Piece("2").mau);
		Assert.Null(Find("11"));
		Assert.Equal(4, Piece("3").mau);
		Assert.Equal(-90f, Find("2402").transform.eulerAngles.z);

		Transform marker = Find("Marker").transform;
		// The marker ends on the drag's last cell, 0,3, at (0×1.2, 3×1.2) = (0, 3.6).
		Assert.Equal(0f, marker.position.x, 3);
		Assert.Equal(3.6f, marker.position.y, 3);
		Assert.Equal(105f / 255f, Find("Marker").GetComponent<SpriteRenderer>().color.g, 3);
		Assert.True(Find("Marker").GetComponent<Animator>().GetBool("isOff"));
	}

	[Fact]
	public void AnotherColourCutsAPathAndPressingAnEndpointClearsItsOwn()
	{
		Stage(5, 1);
		Draw("0,1 0,2 0,3 0,4 1,4");
		// A second colour from 1,3 drags into 1,4, the first path's last cell, and takes it for
		// colour 1.
		Draw("1,3 1,4");
		Assert.Equal(1, Piece("14").mau);
		Assert.NotNull(Find("2403"));
		Assert.Null(Find("2404"));

		// (0, 1.2) is cell 0,1, where the first path began; pressing it clears that path but
		// leaves the other colour's 1,4.
		Do("click 0 1.2");
		Assert.Null(Find("2"));
		Assert.Null(Find("4"));
		Assert.Equal(1, Piece("14").mau);
	}

	[Fact]
	public void Stage72TheBridgeTakesTheColourCrossingAlongX()
	{
		Stage(5, 72);
		// This route enters the bridge at 1,1 along x, from 2,1 to 0,1.
		Draw("3,3 3,2 3,1 2,1 1,1 0,1 0,0");
		Do("click 1.2 1.2");
		Assert.Null(Find("1"));
		Assert.NotNull(Find("21"));
		Draw("0,0 0,1 1,1 2,1 3,1 3,2 3,3");
		Assert.Equal(2, Find("CauDeToMau1").GetComponent<ToMau>().mau);
		// This path crosses the bridge along y; piece "11" takes colour 1 while the bridge keeps 2
		// from the x crossing.
		Draw("3,0 2,0 1,0 1,1 1,2 1,3 1,4");
		Assert.Equal(1, Piece("11").mau);
		Assert.Equal(2, Find("CauDeToMau1").GetComponent<ToMau>().mau);
		Draw("0,2 0,3 0,4");
		Draw("2,2 2,3 2,4 3,4 4,4 4,3 4,2 4,1 4,0");
		Assert.NotNull(Find("FirstInResult(Clone)"));
		Assert.Equal(73, Pref("Level"));
	}

	[Fact]
	public void Stage51BothColoursEndInTheMixedNode()
	{
		Stage(5, 51);
		Draw("2,0 1,0 0,0 0,1 0,2 0,3 1,3 2,3 2,2");
		// A second colour also ends on 2,2, the first path's last cell, and the node there counts
		// two colours.
		Draw("3,3 3,2 2,2");
		Assert.Equal(2, Find("MauChaHienThi12").GetComponent<ChonMau2>().demSoMauDaNhan);
		Draw("1,2 1,1 2,1 3,1 4,1 4,0 3,0");
		Draw("0,4 1,4 2,4 3,4 4,4 4,3 4,2");
		Assert.NotNull(Find("FirstInResult(Clone)"));
		Assert.Equal(52, Pref("Level"));
	}

	[Fact]
	public void Column7Stage4DrawsColour7InOneDragAndCompletes()
	{
		Stage(7, 4);
		// Column 7 cells are 1.28/1.5 ≈ 0.853 units apart, so cell 6,6 is near (5.12, 5.12).
		const float k = 1.28f / 1.5f;
		Draw("0,2 0,1 0,0 1,0 2,0 3,0 4,0 4,1 3,1 3,2 4,2 4,3", k);
		Draw("1,2 1,1 2,1 2,2 2,3 3,3", k);
		Draw("1,3 1,4 1,5 2,5 2,4 3,4 4,4 5,4 5,3 5,2 5,1 5,0", k);
		Draw("0,3 0,4 0,5 0,6 1,6 2,6 3,6 3,5 4,5 5,5", k);
		Draw("4,6 5,6 6,6 6,5 6,4 6,3 6,2 6,1 6,0", k);
		Assert.NotNull(Find("FirstInResult(Clone)"));
		// Column 7's key Level77 holds the next stage, 5, as Level55 does for column 5.
		Assert.Equal(5, Pref("Level77"));
	}

	[Fact]
	public void MovesMinimumLevelAndCompletionAfterPartOfAStage()
	{
		Stage(5, 1);
		Draw("0,1 0,2 0,3 0,4 1,4");
		// One five-cell drag is one move; the minimum of 5 matches SolveStage1's five drags.
		Assert.Equal("Number/1", Sprite("Moves0"));
		Assert.Equal("Number/5", Sprite("Minimum0"));
		Assert.Equal("Number/1", Sprite("Level0"));
		Assert.Equal("Number/0", Sprite("Level1"));
		Assert.Equal("Number/0", Sprite("Level2"));
		Assert.Equal(0.35f, Find("CompletionBar").transform.localScale.x, 3);
		Assert.Null(Find("FirstInResult(Clone)"));
	}

	[Fact]
	public void AStageLeftUnfinishedLeavesNoCountsToTheNextBoard()
	{
		Stage(5, 1);
		Draw("0,0 1,0");
		// The first Escape opens the overlay and the second leaves to Play; Play's button then
		// reopens the board and (6, 6) taps Help away.
		Do("key Escape", "key Escape", "click 0 1", "wait 1", "click 6 6");
		Assert.Equal("Connect", Scene);
		SolveStage1();
		// Five moves, not six: the drag made before leaving is not carried over.
		Assert.Equal("Number/5", Sprite("Moves0"));
		Assert.Equal("Number/5", Sprite("ResultMoves0"));
		Assert.Equal("Number/5", Sprite("ResultMoves3"));
		Assert.NotNull(Find("Star3(Clone)"));
		Assert.Equal(3, Pref("5001"));
	}

	[Fact]
	public void Stage100OfAColumnMovesToTheNextColumnWithTheResultAndItsSound()
	{
		Stage(5, 100);
		Draw("0,4 0,3 1,3 2,3 3,3 4,3 4,4");
		Draw("1,1 1,2 1,3 1,4 2,4 3,4 3,3 3,2 3,1 3,0");
		Draw("0,2 0,1 0,0 1,0 2,0 2,1 2,2");
		Draw("4,2 4,1 4,0 3,0");
		Assert.NotNull(Find("FirstInResult(Clone)"));
		Assert.Equal(1, Count("ResultSound(Clone)"));
		// Finishing column 5's last stage saves stage 1 of column 6 and 3 stars under 5100.
		Assert.Equal(6, Pref("Colum"));
		Assert.Equal(1, Pref("Level"));
		Assert.Equal(3, Pref("5100"));
		Assert.True(LuuStatic.isKhoa);
	}

	[Fact]
	public void CompletingAStageSavesItAndTheLockedBoardLoadsTheNext()
	{
		Stage(5, 1);
		SolveStage1();
		Assert.Equal(2, Pref("Level"));
		Assert.Equal(2, Pref("Level55"));
		Assert.Equal(3, Pref("5001"));
		Assert.True(LuuStatic.isKhoa);
		Assert.NotNull(Find("FirstInResult(Clone)"));
		Assert.Equal(1, Count("ResultSound(Clone)"));

		// A tap on the finished board, with 0.1 s to load, reopens Connect on stage 2.
		Do("click 2.4 2.4", "wait 0.1");
		Assert.Equal("Connect", Scene);
		Assert.Null(Find("FirstInResult(Clone)"));
		Assert.Equal("Number/2", Sprite("Level0"));
	}

	[Fact]
	public void HelpFollowsTheCameraAndGoesOnATapAndTheHintOnTheFirstDrag()
	{
		Start(("Colum", 5), ("Level", 1));
		Do("click 0 1", "wait 1");
		Assert.Equal(2.4f, Find("Help").transform.position.x, 3);
		Assert.Equal(1.52f, Find("Help").transform.position.y, 3);
		// Start leaves Help up, so this first drag only removes it and shows the Fill-2 hint,
		// laying nothing and counting no move.
		Draw("0,0 1,0 2,0");
		Assert.Null(Find("Help"));
		Assert.Null(Find("1802"));
		Assert.Equal("Number/0", Sprite("Moves0"));
		Assert.NotNull(Find("Fill-2(Clone)"));

		Draw("0,0 1,0 2,0");
		Assert.NotNull(Find("1802"));
		Assert.Equal("Number/1", Sprite("Moves0"));
		Assert.Null(Find("Fill-2(Clone)"));
	}

	[Fact]
	public void TheMenuButtonOpensTheOverlayOnce()
	{
		Stage(5, 1);
		Do("click 4.7 -2.78", "click 4.7 -2.78");
		Assert.Equal(1, Count("ButtonManu(Clone)"));

		Stage(5, 1);
		// Escape opens the same overlay; a second Escape leaves for Play.
		Do("key Escape");
		Assert.Equal(1, Count("ButtonManu(Clone)"));
		Do("key Escape");
		Assert.Equal("Play", Scene);
	}

	[Fact]
	public void TheMixedNodesRingTurns()
	{
		Stage(5, 51);
		float before = Find("Ring").transform.eulerAngles.z;
		Do("wait 0.2");
		// Over 0.2 s the ring's z angle should fall by 1.3 × 10 = 13 degrees.
		Assert.Equal(before - 1.3f * 10, Find("Ring").transform.eulerAngles.z, 2);
	}
}
