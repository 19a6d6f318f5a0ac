/*
 * Plays levels through the host's typed commands and checks driving, fuel, coins, spawning,
 * scoring, game over, pause, retry and level completion. Each test opens a level with Play, then
 * moves the car, presses or touches objects and runs frames. It then reads named objects, labels,
 * saved preferences and the static ScoreCalculate fields, which the base constructor zeroes before
 * each test.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
	/// <summary>
	/// Only active objects with exactly this name count, so clones that a touch deactivates drop
	/// out.
	/// </summary>
	static int Clones(string name) { return Engine.Objects.Count(o => o.name == name && o.activeInHierarchy); }

	[Fact]
	public void LevelStartKeepsOnlyTheChosenCarAndFollowsIt()
	{
		// These are stale values that the level start must reset. The name filter skips the
		// wheels, whose names hold spaces, so only whole cars remain and Car3 must be the only
		// one.
		Time.timeScale = 0;
		PlayerPrefs.SetInt("Gameover", 1);
		Play(5, 3);
		Assert.Equal(new[] { "Car3" }, Engine.Objects.Where(o => o.activeInHierarchy && o.name.StartsWith("Car") && !o.name.Contains(" ")).Select(o => o.name));
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(0, PlayerPrefs.GetInt("Gameover"));
		Do("car 12 3 0 60");
		// The camera is expected over the car's x and y at z -10: a car at 12, 3 gives 12, 3, -10.
		Assert.Equal((12f, 3f, -10f), (Find("Main Camera").transform.position.x, Find("Main Camera").transform.position.y, Find("Main Camera").transform.position.z));
		Assert.Equal(1f, ScoreCalculate.Distance, 3);
	}

	[Fact]
	public void RaceButtonDrivesAndReleaseStops()
	{
		Play(3);
		GameObject car = Host.Car;
		// Driving runs both wheel motors at force 420 toward -7000, puts a torque of -39000 about
		// z on the body and sets the engine volume to 0.7.
		Do("press RaceButton");
		foreach (string wheel in new[] { "Car1 Left Wheel", "Car1 Right Wheel" })
		{
			HingeJoint joint = Find(wheel).hingeJoint;
			Assert.True(joint.useMotor);
			Assert.Equal((420f, -7000f), (joint.motor.force, joint.motor.targetVelocity));
		}
		Assert.Equal(-39000, car.rigidbody.relativeTorque.z);
		Assert.Equal(0.7f, Find("Engine Sound").audio.volume);
		Do("release RaceButton");
		Assert.False(Find("Car1 Left Wheel").hingeJoint.useMotor);
		Assert.False(Find("Car1 Right Wheel").hingeJoint.useMotor);
		Assert.Equal(0, Find("Engine Sound").audio.volume);
	}

	[Fact]
	public void MotorForceIs450OnlyInScene9()
	{
		Play(9);
		Do("press RaceButton");
		Assert.Equal(450, Find("Car1 Left Wheel").hingeJoint.motor.force);
	}

	[Fact]
	public void BrakeWorksOnlyPastX100()
	{
		Play(3);
		// At x 100 the brake only stops the motors and the engine sound. From x 101 it drives them
		// in reverse at +7000, opposite the drive's -7000.
		Do("car 100 0", "press Brake Button");
		Assert.False(Find("Car1 Left Wheel").hingeJoint.useMotor);
		Assert.Equal(0, Find("Engine Sound").audio.volume);
		Do("release Brake Button", "car 101 0", "press Brake Button");
		Assert.True(Find("Car1 Left Wheel").hingeJoint.useMotor);
		Assert.Equal(7000, Find("Car1 Right Wheel").hingeJoint.motor.targetVelocity);
	}

	[Fact]
	public void FuelBurnsLowRefillsAndRunsOut()
	{
		Play(3);
		// After 599 frames the fuel bar's x scale is near 100.5, and 1300 more bring up the
		// low-fuel panel.
		Do("frames 599");
		Assert.InRange(Find("Fuel Bar").transform.localScale.x, 100.4f, 100.6f);
		Assert.Null(Find("Fuel Low Panel"));
		Do("frames 1300");
		Assert.NotNull(Find("Fuel Low Panel"));
		Do("car 270.5 0", "touch Fuel(Clone)");
		Assert.Null(Find("Fuel Low Panel"));
		Assert.Equal(0, Clones("Fuel(Clone)"));
		Assert.True(EnergyBar.timer < 0.1f);
		// The empty tank must stop time and show the game-over panel and sound, with exactly one
		// interstitial across these 2500 frames.
		string output = Do("frames 2400", "frames 100");
		Assert.Equal(0, Time.timeScale);
		Assert.NotNull(Find("Game Over Panel"));
		Assert.NotNull(Find("Game Over Sound"));
		Assert.Equal(1, Count(output, "show interstitial"));
	}

	[Fact]
	public void CoinsAddTheirValueAndGo()
	{
		// Touching one coin of each value adds 5 + 10 + 25 + 50 + 100 = 190 to the score. The same
		// 190 is added to the saved 1000, giving 1190, and each pickup plays one sound.
		PlayerPrefs.SetInt("CoinsCollected", 1000);
		Play(3);
		Do("car 6 0");
		Assert.Equal(2, Clones("Coin5(Clone)"));
		foreach (int value in new[] { 5, 10, 25, 50, 100 }) Do("touch Coin" + value + "(Clone)");
		Assert.Equal(190, ScoreCalculate.totalScore);
		Assert.Equal(1190, PlayerPrefs.GetInt("CoinsCollected"));
		Assert.Equal("190", Text("Coin Label"));
		Assert.Equal(5, Find("Coin Sound").audio.oneShots);
		Assert.Equal(1, Clones("Coin5(Clone)"));
		Assert.Equal(1, Clones("Coin100(Clone)"));
	}

	[Fact]
	public void EachLevelSpawnsItsRowsOncePerRun()
	{
		// For scenes 3 to 9 in order, these give an x just inside the first coin row and the x of
		// a later trigger. Rows must spawn once per run and spawn again after a retry clears them.
		float[] firstWindow = { 5.5f, 4.5f, 40.5f, 130.5f, 20.5f, 40.5f, 60.5f };
		float[] secondTrigger = { 80, 350, 190, 240, 380, 200, 130 };
		for (int scene = 3; scene <= 9; scene++)
		{
			Play(scene);
			Do("car " + firstWindow[scene - 3] + " 0");
			int spawned = Clones("Coin5(Clone)");
			Assert.True(spawned > 0, "scene " + scene);
			Do("car " + firstWindow[scene - 3] + " 0");
			Assert.Equal(spawned, Clones("Coin5(Clone)"));
			Do("click Pause", "click Retry");
			Assert.Equal(0, Clones("Coin5(Clone)"));
			Do("car " + firstWindow[scene - 3] + " 0");
			Assert.Equal(spawned, Clones("Coin5(Clone)"));
			// A frame that jumps past both triggers spawns what passing them one by one spawns.
			Do("car " + (secondTrigger[scene - 3] + 0.5f) + " 0");
			int passedSlowly = Clones("Coin5(Clone)");
			Do("click Pause", "click Retry", "car " + (secondTrigger[scene - 3] + 2) + " 0", "car " + (secondTrigger[scene - 3] + 3) + " 0");
			Assert.Equal(passedSlowly, Clones("Coin5(Clone)"));
		}
		// Still in scene 9, x 330.5 places one fuel can at 360, 15, 0.
		Do("car 330.5 0");
		Assert.Equal(1, Clones("Fuel(Clone)"));
		Assert.Equal(new Vector3(360, 15, 0).ToString(), Engine.Objects.First(o => o.name == "Fuel(Clone)").transform.position.ToString());
	}

	[Fact]
	public void ScoreIsHalfTheDistanceGainedPlusCoins()
	{
		Play(3);
		// These four moves leave Distance at 1.5. With a 5-coin the labels read "Score: 6" and
		// "2M", and the saved best becomes 6.
		Do("car 10 0 0 60", "car 20 0 0 30", "car 5 0 0 60", "car 8 0 0 60");
		Assert.Equal(1.5f, ScoreCalculate.Distance, 3);
		Do("touch Coin5(Clone)");
		Assert.Equal("Score: 6", Text("Score Label"));
		Assert.Equal("2M", Text("Distance Label"));
		Assert.Equal(6, PlayerPrefs.GetFloat("MaximumScore"));
		string time = Text("Time Label");
		Do("frames 1");
		Assert.NotEqual(time, Text("Time Label"));
	}

	[Fact]
	public void HighScoreNeverFalls()
	{
		// A saved best of 500 stays, since one 100-coin plus a short drive falls below it.
		PlayerPrefs.SetFloat("MaximumScore", 500);
		Play(3);
		Do("car 6 0", "touch Coin100(Clone)");
		Assert.Equal(500, PlayerPrefs.GetFloat("MaximumScore"));
		Assert.Equal("High Score:500", Text("High Score Label"));
	}

	[Fact]
	public void FlipOnTheGroundOrAHitEndsTheGame()
	{
		Play(3);
		// A third car value of 200 on the ground ends the game within five frames with one
		// interstitial. A rock ends it at once.
		string output = Do("car 10 0 200", "ground on", "frames 5");
		Assert.Equal(0, Time.timeScale);
		Assert.NotNull(Find("Game Over Panel"));
		Assert.NotNull(Find("Game Over Sound"));
		Assert.Equal(1, Count(output, "show interstitial"));

		Play(3);
		Do("touch Rock");
		Assert.Equal(0, Time.timeScale);
		Assert.NotNull(Find("Game Over Panel"));
	}

	[Fact]
	public void AFlipCountsOnlyOnTheGround()
	{
		Play(3);
		// A value of 200 off the ground, and 150 or -100 on it, all keep the game running.
		Do("car 10 0 200", "ground off", "frames 2");
		Assert.Equal(1, Time.timeScale);
		Do("car 10 0 150", "ground on");
		Assert.Equal(1, Time.timeScale);
		Do("car 10 0 -100");
		Assert.Equal(1, Time.timeScale);
		Assert.Null(Find("Game Over Panel"));
	}

	[Fact]
	public void PauseStopsTimeAndPlayResumes()
	{
		Play(3);
		Assert.Null(Find("Pause Panel"));
		// Pausing freezes time and requests exactly one interstitial.
		string output = Do("click Pause");
		Assert.NotNull(Find("Pause Panel"));
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(1, Count(output, "show interstitial"));
		Do("click Play");
		Assert.Null(Find("Pause Panel"));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void RetryAndMainMenuClearTheScores()
	{
		foreach (string panel in new[] { "pause", "game over" })
		{
			foreach (string button in new[] { "Retry", "Main Menu" })
			{
				Play(4);
				// Each run earns some score or distance first, then leaves from each panel. Retry
				// reloads scene 4 and Main Menu loads scene 0, and both give a new car object and
				// zero all three static scores.
				Do("car 6 0 0 60", panel == "pause" ? "click Pause" : "touch Rock", "frames 1");
				Assert.True(ScoreCalculate.FinalScore > 0 || ScoreCalculate.Distance > 0);
				GameObject before = Host.Car;
				Do("click " + button);
				Assert.Equal(button == "Retry" ? 4 : 0, Application.loadedLevel);
				Assert.NotSame(before, Host.Car);
				Assert.Equal((0f, 0f, 0f), (ScoreCalculate.Distance, ScoreCalculate.totalScore, ScoreCalculate.FinalScore));
			}
		}
	}

	[Fact]
	public void FlagCompletesTheLevelAndNextLoadsTheFollowingOne()
	{
		Play(3);
		Do("frames 1900");
		Assert.NotNull(Find("Fuel Low Panel"));
		// The physics event alone, before the frame in which the fuel gauge shows its panel again.
		Host.Car.SendMessage("OnTriggerEnter", Find("Flag").GetComponent<Collider>());
		Assert.Null(Find("Fuel Low Panel"));
		// Time stops and the complete panel appears one frame after the trigger. Finishing scene 3
		// saves Unlock2, and Next then loads scene 4.
		Do("frames 1");
		Assert.Equal(0, Time.timeScale);
		Assert.NotNull(Find("Level Complete Panel"));
		Assert.NotNull(Find("Level Complete Sound"));
		Assert.Equal(1, PlayerPrefs.GetInt("Unlock2"));
		Do("click Next");
		Assert.Equal(4, Application.loadedLevel);

		Play(9);
		Do("touch Flag", "click Next");
		Assert.InRange(Application.loadedLevel, 3, 8);

		Do("car 6 0 0 60", "touch Flag", "click Main Menu");
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal((0f, 0f, 0f), (ScoreCalculate.Distance, ScoreCalculate.totalScore, ScoreCalculate.FinalScore));
	}

	[Fact]
	public void EachLevelUnlocksOnlyTheNextOne()
	{
		for (int scene = 3; scene <= 9; scene++)
		{
			Play(scene);
			// Finishing scene s adds one key, Unlock(s-1): scene 3 sets Unlock2 and scene 8 sets
			// Unlock7. Scene 9 adds none.
			int keys = Engine.Prefs.Keys.Count(k => k.StartsWith("Unlock"));
			Do("touch Flag");
			Assert.Equal(scene == 9 ? keys : keys + 1, Engine.Prefs.Keys.Count(k => k.StartsWith("Unlock")));
			if (scene < 9) Assert.Equal(1, PlayerPrefs.GetInt("Unlock" + (scene - 1)));
		}
	}
}
