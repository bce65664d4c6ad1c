/*
 * Checks the start menu: resuming the saved column and stage, the sound setting, the Setting
 * overlay and its difficulties, and the star total with the menu animation.
 */
using UnityEngine;
using Xunit;
using static Play;

public class MenuTests
{
	[Fact]
	public void PlayResumesTheSavedColumnAndLevel()
	{
		Start(("Colum", 6), ("Level", 7));
		Do("click 0 1", "wait 0.1");
		Assert.Equal("Connect", Scene);
		// Column 6 gives a 6×6 board of 36 tiles.
		Assert.Equal(36, Tiles().Count);
		Assert.Equal("Number/7", Sprite("Level0"));

		// When the saved stage is 100 and already has stars under 6100, Play moves on to stage 1
		// of column 7.
		Start(("Colum", 6), ("Level", 100), ("6100", 1));
		Do("click 0 1");
		Assert.Equal(7, Pref("Colum"));
		Assert.Equal(1, Pref("Level"));
	}

	[Fact]
	public void SoundFlipsTheSettingAndItsIcon()
	{
		Start();
		Assert.Equal("menu/Sound", Sprite("Sound"));
		Do("click 1.6 -2.2");
		Assert.Equal(1, Pref("Sound"));
		Assert.Equal("menu/Cam", Sprite("Sound"));

		// Host.Start alone keeps the PlayerPrefs, so the icon follows the saved setting.
		Host.Start();
		Assert.Equal("menu/Cam", Sprite("Sound"));
		Do("click 1.6 -2.2");
		Assert.Equal(0, Pref("Sound"));
		Assert.Equal("menu/Sound", Sprite("Sound"));
	}

	[Fact]
	public void SettingOpensTheOverlayWhichBlocksTheMenu()
	{
		Start();
		Do("click -1.6 -2.2");
		Assert.NotNull(Find("ButtonManu(Clone)"));
		Assert.Null(Find("electric_loop"));

		// With the overlay up, a tap near the sound button leaves Sound at 0, and Setting opens no
		// second overlay.
		Do("click 2 -2.2", "click -1.6 -2.2");
		Assert.Equal(0, Pref("Sound"));
		Assert.Equal(1, Count("ButtonManu(Clone)"));
	}

	[Fact]
	public void ADifficultyOpensItsColumnAndBackReturns()
	{
		Start();
		Do("click -1.6 -2.2", "click 0 0.4", "wait 1.5");
		Assert.Equal(7, Pref("Colum"));
		Assert.Equal("Level", Scene);
		Assert.Equal(100, All<ButtonSelectLevel>().Count);
		Assert.All(All<ButtonSelectLevel>(), t => Assert.Equal(7, t.colum));
		Assert.NotNull(Find("NormalBanner(Clone)"));

		Do("click 2.2 4.3", "click 0 -2.4");
		Assert.Equal("Play", Scene);

		Do("click -1.6 -2.2", "click 0 2", "key Escape");
		Assert.Equal("Play", Scene);
	}

	[Fact]
	public void TotalsStarsAndReplaysTheMenuAnimationOnceAfterBack()
	{
		Start(("5001", 3), ("6050", 2), ("9100", 1));
		// TongSao sums the saved stars: 3 + 2 + 1 = 6.
		Assert.Equal(6, Pref("TongSao"));
		Assert.Null(Find("ManuAnimation(Clone)"));

		Do("click -1.6 -2.2", "click 0 -2.4", "wait 0.1");
		Assert.Equal(1, Count("ManuAnimation(Clone)"));
		Host.Start();
		Assert.Null(Find("ManuAnimation(Clone)"));
	}
}
