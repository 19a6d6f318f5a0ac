// The ten scenes of the build, as code: the objects and Inspector links that the scripts use.
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds each scene on demand by creating its objects and filling the fields its scripts read;
/// Register must run before Engine.Boot, which loads scene 0 at once. Scenes 0 to 2 are the menus
/// and scenes 3 to 9 are the levels in Levels order.
/// </summary>
public static class Scenes
{
	public static readonly string[] Levels = { "City", "Egyptian Desert", "Forest Mountains", "Green Farms", "Misty Hills", "Rocky Mount", "Winter Alpines" };
	/// <summary>
	/// Paired by position with Levels: Register reads Spawners[i] for each level, so both arrays
	/// must keep the same length and order.
	/// </summary>
	static readonly Type[] Spawners = { typeof(InstantiationScript), typeof(InstantionLevel2), typeof(InstantionLevel3), typeof(InstantionLevel4), typeof(InstantionLevel5), typeof(InstantionLevel6), typeof(InstantionLevel7) };

	public static void Register()
	{
		Engine.AddScene(0, "MainMenu", MainMenu);
		Engine.AddScene(1, "SelectScene", SelectLevel);
		Engine.AddScene(2, "SelectCar", SelectCar);
		for (int i = 0; i < Levels.Length; i++)
		{
			// Copied into a loop-local so each lambda keeps its own type; a lambda reading
			// Spawners[i] would see the shared loop variable at 7 when the scene loads, and it
			// would throw.
			Type spawner = Spawners[i];
			Engine.AddScene(i + 3, Levels[i], () => Level(spawner));
		}
	}

	/// <summary>
	/// The GameObject constructor puts the object into the current scene; setting the parent makes
	/// its activeInHierarchy follow the parent's.
	/// </summary>
	static GameObject Obj(string name, GameObject parent = null, params Type[] components)
	{
		GameObject go = new GameObject(name, components);
		if (parent != null) go.transform.parent = parent.transform;
		return go;
	}

	/// <summary>
	/// An inactive object is not found by Find, and its scripts get no Start or Update until it is
	/// shown; its children are hidden with it.
	/// </summary>
	static GameObject Hidden(GameObject go)
	{
		go.SetActive(false);
		return go;
	}

	static UILabel Label(string name, GameObject parent = null) { return Obj(name, parent).AddComponent<UILabel>(); }

	static void MainMenu()
	{
		MainMenuUi menu = Obj("UI Root").AddComponent<MainMenuUi>();
		menu.newgameButton = Obj("New Game");
		menu.rateusButton = Obj("Rate Us");
		menu.soundButton = Obj("Sound");
		menu.muteButton = Obj("Mute");
		Obj("AdmobVNTISObject", null, typeof(AdmobVNTIS));
		// Each ad button carries a Collider and its script, so click NAME reaches the script
		// through SendMessage.
		Obj("clickToShowBanner", null, typeof(clickToShowBanner), typeof(GUIText), typeof(Collider));
		Obj("clickToHideBanner", null, typeof(clickToHideBanner), typeof(Collider));
		Obj("clickToShowMargin", null, typeof(clickToShowMargin), typeof(Collider));
		Obj("clickToShowMarginAndThenAlign", null, typeof(clickToShowMarginAndThenAlign), typeof(Collider));
		Obj("clickToShowRules", null, typeof(clickToShowRules), typeof(Collider));
	}

	static void SelectLevel()
	{
		SelectScene select = Obj("UI Root").AddComponent<SelectScene>();
		select.nextButton = Obj("Next");
		select.previousButton = Obj("Previous");
		select.selectButton = Obj("Select");
		// One preview per level in Levels order, so preview i belongs to scene i + 3.
		select.scene = Levels.Select(l => Obj(l + " Preview")).ToArray();
		select.titleLabel = Label("Title Label");
		select.lockLabel = Obj("Lock Label");
		select.unlockLabel = Obj("Unlock Label");
	}

	static void SelectCar()
	{
		SelectCar select = Obj("UI Root").AddComponent<SelectCar>();
		select.nextButton = Obj("Next");
		select.previousButton = Obj("Previous");
		select.selectButton = Obj("Select");
		select.panel1 = Hidden(Obj("Not Enough Coins Panel"));
		// Buttons are children of their hidden panel, so they stay hidden and cannot be found
		// until the panel is shown.
		select.okButton = Obj("OK", select.panel1);
		select.panel2 = Hidden(Obj("Buy Car Panel"));
		select.yesButton = Obj("Yes", select.panel2);
		select.noButton = Obj("No", select.panel2);
		select.costLabel = Label("Cost Label");
		select.coinsLabel = Label("Coins Label");
		select.lockedLabel = Obj("Locked Label");
		// The previews are named Car1 Preview and so on, so Host.Car, which looks for Car1 to Car5
		// exactly, finds no car in this scene.
		select.car = Enumerable.Range(1, 5).Select(i => Obj("Car" + i + " Preview")).ToArray();
	}

	static void Level(Type spawner)
	{
		// Prefabs sit in a hidden holder; their copies are made active and outside it.
		GameObject prefabs = Hidden(Obj("Prefabs"));
		// Each pickup gets a Collider and a tag that is set apart from its name.
		Func<string, string, GameObject> pickup = (name, tag) => { GameObject p = Obj(name, prefabs, typeof(Collider)); p.tag = tag; return p; };
		GameObject coin5 = pickup("Coin5", "Coin5"), coin10 = pickup("Coin10", "Csoin10"), coin25 = pickup("Coin25", "Coin25"),
			coin50 = pickup("Coin50", "Coin50"), coin100 = pickup("Coin100", "Coin100s"), fuel = pickup("Fuel", "FuelBons");
		// Flag and Rock stand in the open as targets for the touch command, which passes their
		// Collider to the car.
		Obj("Flag", null, typeof(Collider)).tag = "Flag";
		Obj("Rock", null, typeof(Collider)).tag = "Hit";
		Obj("Terrain", null, typeof(e2dMeshObject));

		GameObject gameOverSound = Obj("Game Over Sound", null, typeof(AudioSource));
		GameObject fuelLow = Obj("Fuel Low Panel");
		UILabel coinLabel = Label("Coin Label");
		AudioSource coinSound = Obj("Coin Sound", null, typeof(AudioSource)).audio;
		coinSound.clip = new AudioClip { name = "Coin" };
		// Hidden along with its interstitial script, whose Start runs only in the first frame
		// after the panel is made active.
		GameObject levelPanel = Hidden(Obj("Level Complete Panel", null, typeof(clicktoloadinterstitial)));
		GameObject levelSound = Obj("Level Complete Sound", null, typeof(AudioSource));

		// All five cars are built alike and all start active; each carries every car script,
		// linked to the shared prefabs, panels and sounds.
		GameObject[] cars = new GameObject[5];
		for (int i = 0; i < 5; i++)
		{
			GameObject car = cars[i] = Obj("Car" + (i + 1), null, typeof(Rigidbody), typeof(Collider));
			CarControl control = car.AddComponent<CarControl>();
			control.LeftWheel = Obj(car.name + " Left Wheel", car, typeof(HingeJoint));
			control.RightWheel = Obj(car.name + " Right Wheel", car, typeof(HingeJoint));
			control.gameOverSound = gameOverSound;
			control.CarObj = car;
			CoinScore coins = car.AddComponent<CoinScore>();
			coins.Coin5 = coin5; coins.COin10 = coin10; coins.Coin25 = coin25; coins.Coin50 = coin50; coins.COin100 = coin100; coins.FuelBonus = fuel;
			coins.fuelLowSprite = fuelLow;
			coins.coinCollectedLabel = coinLabel;
			coins.coinSound = coinSound.clip;
			coins.DAudio = coinSound;
			LevelCompleted completed = car.AddComponent<LevelCompleted>();
			completed.levelCompletedPanel = levelPanel;
			completed.levelCompleteSound = levelSound;
			completed.fuelLowPanel = fuelLow;
			// The seven spawner types are separate classes, so their fields are set by reflection;
			// a name that a type lacks is skipped.
			Component spawn = car.AddComponent(spawner);
			foreach (var link in new[] { Tuple.Create("Car", car), Tuple.Create("Coin5", coin5), Tuple.Create("Coin10", coin10), Tuple.Create("Coin25", coin25),
				Tuple.Create("Coin50", coin50), Tuple.Create("Coin100", coin100), Tuple.Create("fuelBonus", fuel) })
			{
				var field = spawner.GetField(link.Item1);
				if (field != null) field.SetValue(spawn, link.Item2);
			}
		}

		GameObject main = Obj("Main Camera", null, typeof(Camera));
		main.tag = "MainCamera";
		main.transform.position = new Vector3(0, 0, -10);
		SmoothFollow2D follow = main.AddComponent<SmoothFollow2D>();
		// The camera, like the gameplay UI and the score below, starts on car 1 and is handed the
		// other four cars.
		follow.target = follow.car1 = cars[0].transform;
		follow.car2 = cars[1].transform; follow.car3 = cars[2].transform; follow.car4 = cars[3].transform; follow.car5 = cars[4].transform;
		GameObject uiCamera = Obj("UI Camera", null, typeof(Camera));
		// Size 1 on a 720-pixel screen gives 720 / (2 * 1) = 360 pixels a unit when the map
		// corners are turned into screen points.
		uiCamera.camera.orthographicSize = 1;
		GameObject map = Obj("Map Camera", null, typeof(Camera));
		map.transform.position = new Vector3(0, 0, -20);
		map.AddComponent<CameraFocus>().FocusTarget = main.transform;
		UIViewport viewport = map.AddComponent<UIViewport>();
		viewport.sourceCamera = uiCamera.camera;
		// With the UI camera at the origin, corner (0.6, 0.9) lands at 640 + 0.6 * 360 = 856 and
		// 360 + 0.9 * 360 = 684 pixels, and (1.6, 0.4) lands at 1216 and 504, which the tests
		// expect as a rect of 856, 504, 360 by 180 pixels.
		viewport.topLeft = Obj("Map Top Left").transform;
		viewport.topLeft.position = new Vector3(0.6f, 0.9f, 0);
		viewport.bottomRight = Obj("Map Bottom Right").transform;
		viewport.bottomRight.position = new Vector3(1.6f, 0.4f, 0);
		// The tests expect the map's orthographic size to be this times the rect's height share,
		// 20 * 180 / 720 = 5.
		viewport.fullSize = 20;

		GameObject ui = Obj("UI Root");
		GamePlayUi play = ui.AddComponent<GamePlayUi>();
		play.raceButton = Obj("RaceButton");
		play.brakeButton = Obj("Brake Button");
		play.PauseButton = Obj("Pause");
		play.pausePanel = Obj("Pause Panel");
		// Main Menu and Retry exist under both this panel and the game over panel; Find returns
		// whichever is active, and the pause one first when both are.
		play.mainmenuButton = Obj("Main Menu", play.pausePanel);
		play.retryButton = Obj("Retry", play.pausePanel);
		// Hidden at start, which also hides the game over buttons and the final score label that
		// are made as its children below.
		play.gameoverPanel = Hidden(Obj("Game Over Panel"));
		play.targetObj = play.car1 = cars[0];
		play.car2 = cars[1]; play.car3 = cars[2]; play.car4 = cars[3]; play.car5 = cars[4];
		play.SoundClip = Obj("Engine Sound", null, typeof(AudioSource)).audio;
		PauseButtonPressed pause = play.PauseButton.AddComponent<PauseButtonPressed>();
		pause.pausebutton = play.PauseButton;
		pause.PausePanal = play.pausePanel;
		GameResumed resume = Obj("Play", play.pausePanel).AddComponent<GameResumed>();
		resume.pausePanel = play.pausePanel;
		resume.pauseButton = play.PauseButton;
		Gamerestart restart = ui.AddComponent<Gamerestart>();
		restart.mainmenuButton = Obj("Main Menu", play.gameoverPanel);
		restart.retryButton = Obj("Retry", play.gameoverPanel);
		LevelCompleteScript complete = ui.AddComponent<LevelCompleteScript>();
		complete.mainmenuButton = Obj("Main Menu", levelPanel);
		complete.nextButton = Obj("Next", levelPanel);

		EnergyBar energy = ui.AddComponent<EnergyBar>();
		energy.Fuelbar = Obj("Fuel Bar");
		// An x scale other than 1 makes State report this bar.
		energy.Fuelbar.transform.localScale = new Vector3(134, 1, 1);
		energy.gameOverSound = gameOverSound;
		energy.fuellowPanel = fuelLow;
		ScoreCalculate score = ui.AddComponent<ScoreCalculate>();
		score.targetobj = score.car1 = cars[0];
		score.car2 = cars[1]; score.car3 = cars[2]; score.car4 = cars[3]; score.car5 = cars[4];
		score.scoreLabel = Label("Score Label");
		score.distanceLabel = Label("Distance Label");
		score.finalscoreLabel = Label("Final Score Label", play.gameoverPanel);
		// The score labels of both end panels are hidden with their panels.
		score.yourScore = Label("Your Score Label", levelPanel);
		ui.AddComponent<HighScore>().highScoreLabel = Label("High Score Label");
		ui.AddComponent<TimeCalculate>().timelable = Label("Time Label");

		controllerScript controller = Obj("Controller").AddComponent<controllerScript>();
		// The controller is linked to car 1 only.
		controller.car = cars[0];
		controller.needle = Obj("Needle");
		Obj("AdmobVNTISInterstitialObject", null, typeof(AdmobVNTIS_Interstitial));
		Obj("AdShow", null, typeof(AdShow));
	}
}
