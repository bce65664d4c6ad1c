/*
 * Checks the result after a finished stage: stars by moves, their delayed sounds, and its replay,
 * next and level-select buttons.
 */
using Xunit;
using static Play;

public class ResultTests
{
	[Fact]
	public void StarsGoByMovesAgainstTheMinimumAndTheBestIsKept()
	{
		Board(("5001", 3));
		// Each pair of endpoint taps adds to the moves, so one pair gives 2 stars while the saved
		// 3 stays as the best.
		Do("click 0 0", "click 0 1.2");
		SolveStage1();
		Assert.NotNull(Find("Star2(Clone)"));
		Assert.Null(Find("Star3(Clone)"));
		Assert.Equal(3, Pref("5001"));

		Board();
		Do("click 0 0", "click 0 1.2", "click 0 0", "click 0 1.2", "click 0 0", "click 0 1.2");
		SolveStage1();
		Assert.NotNull(Find("Star1(Clone)"));
		Assert.Null(Find("Star2(Clone)"));
		Assert.Equal(1, Pref("5001"));
	}

	[Fact]
	public void AStarsSoundComesAfterItsDelay()
	{
		Board();
		SolveStage1();
		Assert.Equal(0, Count("StarSound(Clone)"));
		// Star sounds come one at a time: one by 0.4 s, three by 1.2 s.
		Do("wait 0.4");
		Assert.Equal(1, Count("StarSound(Clone)"));
		Do("wait 0.8");
		Assert.Equal(3, Count("StarSound(Clone)"));
	}

	[Fact]
	public void ReplayNextAndChooseLevel()
	{
		Board();
		SolveStage1();
		// The result's buttons sit at y −1.28: replay at x 0.9, next at 2.4, level select at 3.9.
		Do("click 0.9 -1.28", "wait 0.1");
		Assert.Equal("Connect", Scene);
		Assert.Equal(1, Pref("Level"));
		Do("wait 0.2", "click 6 6");

		SolveStage1();
		Do("click 2.4 -1.28", "wait 0.1");
		Assert.Equal("Number/2", Sprite("Level0"));

		Board();
		SolveStage1();
		Do("click 3.9 -1.28", "wait 0.1");
		Assert.Equal("Level", Scene);
		Assert.Equal(0f, Find("Pages").transform.position.x, 3);
	}

	[Fact]
	public void EscapeGoesToTheLevelScreenOnTheSavedPage()
	{
		Board(("Colum", 5), ("Level", 21));
		Draw("1,0 0,0 0,1 0,2 1,2 2,2 3,2");
		Draw("0,3 0,4 1,4 2,4");
		Draw("1,3 2,3 3,3 3,4");
		Draw("2,0 3,0 4,0");
		Draw("1,1 2,1 3,1 4,1 4,2 4,3 4,4");
		Assert.Equal(22, Pref("Level"));
		// Stage 22 is on page 2, so Escape opens the level screen at −6.8.
		Do("key Escape", "wait 0.1");
		Assert.Equal("Level", Scene);
		Assert.Equal(-6.8f, Find("Pages").transform.position.x, 3);
		Assert.NotNull(Find("chamCham1(Clone)"));
	}
}
