// Does Unity's part for the game: starts it, runs frames, and turns typed commands into the
// player's input and the physics events; prints what each command changed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// Drives the game one typed command at a time; Start must run once before Do, because Do reads the
/// objects of the loaded scene.
/// </summary>
public static class Host
{
	/// <summary>
	/// Scenes are registered first because Boot loads scene 0 by looking it up in the scene table,
	/// which throws on a missing index.
	/// </summary>
	public static void Start()
	{
		Scenes.Register();
		Engine.Boot();
	}

	/// <summary> The car being driven: the first of Car1 to Car5 that is active. </summary>
	public static GameObject Car { get { return Enumerable.Range(1, 5).Select(i => GameObject.Find("Car" + i)).FirstOrDefault(c => c != null); } }

	/// <summary>
	/// Set when a frame of the current command ended by loading a scene; Do clears it before each
	/// command and then skips the gone lines, since a load replaces every object.
	/// </summary>
	static bool loaded;

	/// <summary> Runs one typed command and prints the log lines and the changes it caused. </summary>
	public static void Do(string line)
	{
		Dictionary<string, string> before = State();
		// Output is captured so that repeated log lines can be merged before printing; finally
		// puts the console back even when Run throws.
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		string error;
		loaded = false;
		try { error = Run(line.Trim()); }
		catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException) { error = "numbers wanted: car X Y [ANGLE] [SPEED], frames N"; }
		finally { Console.SetOut(console); }
		string last = null;
		int repeats = 0;
		// Merges runs of equal lines, so three running lines print as running (x3); the appended
		// null flushes the last run, and empty lines, such as the one after the final newline, are
		// dropped.
		foreach (string l in log.ToString().Split('\n').Select(l => l.TrimEnd('\r')).Append(null))
		{
			if (l == last) { repeats++; continue; }
			if (last != null && last != "") Console.WriteLine(repeats > 1 ? last + " (x" + repeats + ")" : last);
			last = l;
			repeats = 1;
		}
		if (error != null) Console.WriteLine(error);
		Dictionary<string, string> after = State();
		foreach (var entry in after.Where(e => !before.ContainsKey(e.Key) || before[e.Key] != e.Value)) Console.WriteLine(entry.Key + ": " + entry.Value);
		if (!loaded)
		{
			foreach (string key in before.Keys.Where(k => !after.ContainsKey(k))) Console.WriteLine(key + ": gone");
		}
	}

	/// <summary>
	/// The first word picks the action and the rest of the line is one object name, so names with
	/// spaces work; Find sees only active objects.
	/// </summary>
	static string Run(string line)
	{
		string[] words = line.Split(' ');
		string rest = line.Substring(words[0].Length).Trim();
		GameObject target = rest == "" ? null : GameObject.Find(rest);
		GameObject car = Car;
		switch (words[0])
		{
			case "click":
			case "press":
			case "release":
				if (target == null) return "no active object " + rest;
				// press sends OnPress true, release sends OnPress false, and click sends both,
				// then OnClick and OnMouseDown.
				if (words[0] != "release") target.SendMessage("OnPress", true);
				if (words[0] != "press") target.SendMessage("OnPress", false);
				if (words[0] == "click") { target.SendMessage("OnClick"); target.SendMessage("OnMouseDown"); }
				break;
			case "key":
				if (rest != "escape") return "only: key escape";
				// The key counts only in the frame that Run steps after the switch, because Frame
				// clears it at its end.
				Engine.KeyDown(KeyCode.Escape);
				break;
			case "frames":
				// Results are ORed so that a load in any of the N frames counts; zero or a
				// negative N runs no frame, and this case returns before the extra frame below.
				for (int i = int.Parse(rest); i > 0; i--) loaded |= Engine.Frame();
				return null;
			case "car":
				if (car == null) return "no car here";
				float[] n = words.Skip(1).Select(w => float.Parse(w, CultureInfo.InvariantCulture)).ToArray();
				car.transform.position = new Vector3(n[0], n[1], car.transform.position.z);
				if (n.Length > 2) car.transform.eulerAngles = new Vector3(0, 0, n[2]);
				if (n.Length > 3) car.rigidbody.velocity = new Vector3(n[3], 0, 0);
				break;
			case "touch":
				if (car == null || target == null) return "no car or no active object " + rest;
				car.SendMessage("OnTriggerEnter", target.GetComponent<Collider>());
				break;
			case "ground":
				if (car == null) return "no car here";
				car.SendMessage(rest == "on" ? "OnCollisionEnter" : "OnCollisionExit", new Collision());
				break;
			case "show":
				Show();
				return null;
			default:
				return "commands: click|press|release NAME, key escape, frames N, car X Y [ANGLE] [SPEED], touch NAME, ground on|off, show, quit";
		}
		// A scene loaded at the end of a frame shows itself in the next.
		if (loaded = Engine.Frame()) Engine.Frame();
		return null;
	}

	static void Show()
	{
		// Show prints every entry; Do's before and after snapshots then match, so nothing is
		// printed twice.
		foreach (var entry in State()) Console.WriteLine(entry.Key + ": " + entry.Value);
	}

	/// <summary> What a player could see or hear, and what is saved. </summary>
	static Dictionary<string, string> State()
	{
		var state = new Dictionary<string, string>();
		state["level"] = Application.loadedLevel + " " + Application.loadedLevelName;
		state["time scale"] = "" + Time.timeScale;
		state["sound volume"] = "" + AudioListener.volume;
		foreach (var pref in Engine.Prefs) state["saved " + pref.Key] = "" + pref.Value;
		foreach (GameObject go in Engine.Objects.Where(o => o.activeInHierarchy))
		{
			// Counts the active objects sharing this name, so two visible Retry buttons give 2;
			// objects with equal names write the same keys, and the later one wins.
			state["active " + go.name] = "" + Engine.Objects.Count(o => o.activeInHierarchy && o.name == go.name);
			if (go.transform.localScale.x != 1) state[go.name + " scale"] = "" + go.transform.localScale;
			if (go.rigidbody != null || go.camera != null) state[go.name + " position"] = go.transform.position + " angle " + go.transform.eulerAngles.z;
			if (go.rigidbody != null) state[go.name + " torque"] = "" + go.rigidbody.relativeTorque;
			if (go.camera != null) state[go.name + " view"] = go.camera.rect + " size " + go.camera.orthographicSize;
			if (go.hingeJoint != null) state[go.name + " motor"] = (go.hingeJoint.useMotor ? "on" : "off") + " force " + go.hingeJoint.motor.force + " velocity " + go.hingeJoint.motor.targetVelocity;
			if (go.audio != null) state[go.name + " sound"] = "volume " + go.audio.volume + ", played " + go.audio.oneShots;
			if (go.guiText != null) state[go.name + " text"] = go.guiText.text;
			UILabel label = go.GetComponent<UILabel>();
			// A UILabel overrides a GUIText on the same object; newlines are escaped to keep each
			// entry on one line.
			if (label != null) state[go.name + " text"] = label.text.Replace("\n", "\\n");
		}
		return state;
	}
}
