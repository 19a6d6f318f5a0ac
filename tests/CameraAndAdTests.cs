/*
 * Plays through Host commands and checks the map camera's follow and viewport, the log lines of
 * the ad buttons, the interstitial of the level complete panel and the merging of repeated log
 * lines.
 */
using UnityEngine;
using Xunit;

public class CameraAndAdTests : GameTest
{
	[Fact]
	public void MapCameraClosesThirtyPercentOfTheGapAndKeepsItsZ()
	{
		Play(3);
		Transform map = Find("Map Camera").transform;
		Do("car 10 0");
		// The car command steps one frame, which leaves the map 7 short of 10; after the next
		// frame it is 7 * 0.7 = 4.9 short, each frame closing 30% of the remaining gap.
		Assert.Equal(7f, 10 - map.position.x, 3);
		Do("frames 1");
		Assert.Equal(4.9f, 10 - map.position.x, 3);
		Assert.Equal(-20, map.position.z);
	}

	[Fact]
	public void MapViewportFitsBetweenItsCorners()
	{
		Play(3);
		Camera map = Find("Map Camera").camera;
		// Corners at (0.6, 0.9) and (1.6, 0.4) under a size-1 camera on 1280 x 720: 360 pixels a unit.
		Assert.Equal(new Rect(856 / 1280f, 504 / 720f, 360 / 1280f, 180 / 720f), map.rect);
		Assert.Equal(20 * 0.25f, map.orthographicSize);
		Find("Map Bottom Right").transform.position = new Vector3(1.6f, 0.1f, 0);
		Do("frames 1");
		// The bottom corner at y 0.1 lands at 360 + 0.1 * 360 = 396 pixels, so the height becomes
		// 684 - 396 = 288.
		Assert.Equal(288 / 720f, map.rect.height, 4);
		Assert.Equal(20 * 288 / 720f, map.orthographicSize, 4);
	}

	[Fact]
	public void AdButtonsCallThePlugIn()
	{
		Assert.Contains("AdmobVNTIS: show banner", Do("click clickToShowBanner"));
		Assert.Equal("384 216", Find("clickToShowBanner").guiText.text);
		Assert.Contains("AdmobVNTIS: hide banner", Do("click clickToHideBanner"));
		Assert.Contains("AdmobVNTIS: set margins 0.3, 0.3", Do("click clickToShowMargin"));
		Assert.Contains("AdmobVNTIS: set margins 0.1, 0\nAdmobVNTIS: set rules ALIGN_PARENT_BOTTOM (1)", Do("click clickToShowMarginAndThenAlign"));
		Assert.Contains("AdmobVNTIS: set rules ALIGN_PARENT_LEFT, CENTER_VERTICAL (2)", Do("click clickToShowRules"));
	}

	[Fact]
	public void LevelCompletePanelShowsAnInterstitialWhenItFirstOpens()
	{
		Play(3);
		Host.Car.SendMessage("OnTriggerEnter", Find("Flag").GetComponent<Collider>());
		// The ad that the flag asks for through AdShow is left out, so only the panel's own shows.
		PlayerPrefs.SetInt("admob", 0);
		Assert.Equal(1, Count(Do("frames 1"), "show interstitial"));
		Assert.Equal(0, Count(Do("frames 5"), "show interstitial"));
	}

	[Fact]
	public void ControllerLogsRunningEachFrame()
	{
		Play(3);
		// Do prints three equal running lines as one line with a count.
		Assert.Contains("running (x3)", Do("frames 3"));
	}
}
