/*
 * Checks the level screen opened from the menu: its tiles' stars and locks, which taps open a
 * board, and paging by swipe and by the saved stage.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class LevelTests
{
	/// <summary>
	/// From the menu through Setting and Very easy to column 5's level screen, slid in.
	/// </summary>
	static void OpenVeryEasy(params (string, int)[] prefs)
	{
		Start(prefs);
		Do("click -1.6 -2.2", "click 0 2", "wait 1.5");
		Assert.Equal("Level", Scene);
	}

	/// <summary>
	/// A tile's level is vt + (dong − 1)×4 + (page − 1)×20, four tiles a row and twenty a page: vt
	/// 2 in row 3 of page 1 is level 10.
	/// </summary>
	static GameObject Tile(int level) => All<ButtonSelectLevel>().Single(t => t.vt + (t.dong - 1) * 4 + (t.page - 1) * 20 == level).gameObject;

	[Fact]
	public void TilesShowStarsAndLocksAndOnlyATapOnAnUnlockedOneOpensIt()
	{
		OpenVeryEasy(("Level55", 3), ("5001", 2));
		Assert.Equal("Sao/2", Tile(1).GetComponent<SpriteRenderer>().sprite.name);
		Assert.Equal("Sao/0", Tile(2).GetComponent<SpriteRenderer>().sprite.name);
		Assert.Equal("Number/MauXanh/3", Tile(3).transform.FindChild("So(Clone)").GetComponent<SpriteRenderer>().sprite.name);
		Assert.Equal("Number/MauDen/4", Tile(4).transform.FindChild("So(Clone)").GetComponent<SpriteRenderer>().sprite.name);

		// With Level55 at 3, tile 4 at (1.95, 2.4) is still locked, and a drag across tiles opens
		// nothing.
		Do("click 1.95 2.4");
		Assert.Equal("Level", Scene);
		Do("drag -0.65 2.4 0 2.4 0.65 2.4");
		Assert.Equal("Level", Scene);

		Do("click 0.65 2.4");
		Assert.Equal("Connect", Scene);
		Assert.Equal(3, Pref("Level"));
	}

	[Fact]
	public void SwipingSnapsToTheNextPageAndShowsItsDot()
	{
		OpenVeryEasy();
		Assert.NotNull(Find("chamCham0(Clone)"));

		// Pages lie 6.8 units apart: a leftward swipe snaps them to −6.8, page 2.
		Do("drag 2 0 1 0 0 0 -1 0", "wait 1");
		Assert.Equal(-6.8f, Find("Pages").transform.position.x, 3);
		Assert.Equal(1, Count("chamCham1(Clone)"));
		Assert.Null(Find("chamCham0(Clone)"));

		Do("drag -1 0 0 0 1 0", "wait 1");
		Assert.Equal(0f, Find("Pages").transform.position.x, 3);
		Assert.NotNull(Find("chamCham0(Clone)"));
	}

	[Fact]
	public void ComingBackFromLevel45OpensPage3()
	{
		Start(("Colum", 5), ("Level", 45));
		Do("click 0 1", "wait 0.1", "click 4.7 -2.78", "click 0 2", "wait 0.1");
		Assert.Equal("Level", Scene);
		// Level 45 falls on page (45 − 1) / 20 + 1 = 3, at −2 × 6.8 = −13.6.
		Assert.Equal(-13.6f, Find("Pages").transform.position.x, 3);
		Assert.NotNull(Find("chamCham2(Clone)"));
		Assert.Null(Find("chamCham0(Clone)"));
	}
}
