/*
 * Walks the menus with clicks and key presses: the main menu, a level select that pages through
 * levels and refuses locked ones, and a car select that buys cars with saved coins. Choices pass
 * on through the saved scene and Car keys. The tests read labels, those keys and the loaded level.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void MainMenuRatesMutesQuitsAndStartsANewGame()
	{
		// Rate Us opens a Google Play store page. Sound mutes and Mute unmutes, and each button
		// hides itself. Escape on the main menu quits.
		Do("click Rate Us");
		Assert.StartsWith("https://play.google.com/store/", Engine.openedURL);
		Do("click Sound");
		Assert.Equal(0, AudioListener.volume);
		Assert.Null(Find("Sound"));
		Do("click Mute");
		Assert.Equal(1, AudioListener.volume);
		Assert.Null(Find("Mute"));
		Do("key escape");
		Assert.True(Engine.quit);
		Do("click New Game");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void LevelSelectBrowsesLocksAndOpensCarSelect()
	{
		Do("click New Game");
		Assert.Equal("City", Text("Title Label"));
		// The third level is locked, so Select shows the unlock notice and stays on level select.
		// On the first level, Select saves scene 3 and opens the car select, level 2.
		Do("click Next", "click Next");
		Assert.Equal("Forest \n Mountains", Text("Title Label"));
		Assert.NotNull(Find("Lock Label"));
		Do("click Select");
		Assert.NotNull(Find("Unlock Label"));
		Assert.Equal(1, Application.loadedLevel);
		Do("key escape");
		Assert.Equal(0, Application.loadedLevel);
		Do("click New Game", "click Select");
		Assert.Equal(3, PlayerPrefs.GetInt("scene"));
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void CarSelectBuysAndDrivesTheChosenCar()
	{
		PlayerPrefs.SetInt("CoinsCollected", 12000);
		PlayerPrefs.SetInt("Unlock4", 1);
		// Unlock4 opens the fourth level, so the final Select loads its scene 6. The second car
		// costs 10000: No only closes the panel, while Yes takes 12000 down to 2000 and saves
		// car2.
		Do("click New Game", "click Next", "click Next", "click Next", "click Select", "click Next", "frames 1");
		Assert.Equal("10000", Text("Cost Label"));
		Assert.Equal("12000", Text("Coins Label"));
		Assert.NotNull(Find("Locked Label"));
		Do("click Select", "click No");
		Assert.Null(Find("Buy Car Panel"));
		Do("click Select", "click Yes", "frames 1");
		Assert.Equal(1, PlayerPrefs.GetInt("car2"));
		Assert.Equal("2000", Text("Coins Label"));
		Assert.Null(Find("Locked Label"));
		Do("click Select");
		Assert.Equal(2, PlayerPrefs.GetInt("Car"));
		Assert.Equal(6, Application.loadedLevel);
		Assert.Equal("Car2", Host.Car.name);
		Assert.Null(Find("Car1"));
	}

	[Fact]
	public void EscapeFromCarSelectGoesBackToLevelSelect()
	{
		Do("click New Game", "click Select", "key escape");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void BrowsingIsHeldAtBothEnds()
	{
		// Both ends hold: Previous on the first level and Next past the last change nothing. The
		// first car costs 0, the car at the far end 25000 and the one before it 20000.
		Do("click New Game", "click Previous");
		Assert.Equal("City", Text("Title Label"));
		for (int i = 0; i < 8; i++) Do("click Next");
		Assert.Equal("Winter \n Alpines", Text("Title Label"));
		Do("click Previous");
		Assert.Equal("Rocky \n Mount", Text("Title Label"));

		Do("click Previous", "click Previous", "click Previous", "click Previous", "click Previous", "click Select", "click Previous", "frames 1");
		Assert.Equal("0", Text("Cost Label"));
		for (int i = 0; i < 6; i++) Do("click Next");
		Do("frames 1");
		Assert.Equal("25000", Text("Cost Label"));
		Do("click Previous", "frames 1");
		Assert.Equal("20000", Text("Cost Label"));
	}

	[Fact]
	public void UnlockKeysOpenLevelsAndCars()
	{
		// Unlock2 opens only the second level, and car3 opens the third car, which then drives
		// scene 4.
		PlayerPrefs.SetInt("Unlock2", 1);
		PlayerPrefs.SetInt("car3", 1);
		Do("click New Game", "click Next");
		Assert.Null(Find("Lock Label"));
		Do("click Next");
		Assert.NotNull(Find("Lock Label"));
		Do("click Previous", "click Select", "click Next", "click Next");
		Assert.Null(Find("Locked Label"));
		Do("click Select");
		Assert.Equal(3, PlayerPrefs.GetInt("Car"));
		Assert.Equal(4, Application.loadedLevel);
	}

	[Fact]
	public void TooFewCoinsShowTheNoticeAndBuyNothing()
	{
		// 9999 coins fall one short of the 10000 car, so only the notice shows and nothing is
		// bought or spent.
		PlayerPrefs.SetInt("CoinsCollected", 9999);
		Do("click New Game", "click Select", "click Next", "frames 1", "click Select");
		Assert.NotNull(Find("Not Enough Coins Panel"));
		Assert.Null(Find("Buy Car Panel"));
		Do("click OK");
		Assert.Null(Find("Not Enough Coins Panel"));
		Assert.Equal(0, PlayerPrefs.GetInt("car2"));
		Assert.Equal(9999, PlayerPrefs.GetInt("CoinsCollected"));
		Assert.Equal(2, Application.loadedLevel);
	}
}
