using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary> Each test starts the program afresh and drives it with the example's typed commands. </summary>
public abstract class GameTest
{
	protected GameTest()
	{
		// A fresh program has its static fields unset.
		ScoreCalculate.Distance = ScoreCalculate.totalScore = ScoreCalculate.FinalScore = 0;
		MainMenuUi.sound = true;
		Host.Start();
		Engine.Frame();
	}

	/// <summary> Runs the commands and returns what they printed. </summary>
	protected static string Do(params string[] commands)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try { foreach (string c in commands) Host.Do(c); }
		finally { Console.SetOut(console); }
		return output.ToString();
	}

	protected static GameObject Find(string name) { return GameObject.Find(name); }
	protected static string Text(string name) { return Find(name).GetComponent<UILabel>().text; }
	protected static int Count(string text, string part) { return text.Split(part).Length - 1; }

	/// <summary> Opens a level with the car chosen, as the car select leaves them saved. </summary>
	protected static void Play(int scene, int car = 1)
	{
		PlayerPrefs.SetInt("scene", scene);
		PlayerPrefs.SetInt("Car", car);
		Application.LoadLevel(scene);
		Do("frames 2");
	}
}
