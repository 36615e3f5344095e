// Plays Unity's player: builds the levels, runs frames, presses Play and Escape.
using System;
using UnityEngine;

public class Host {

	/// <summary>
	/// Parsed from the first command-line argument by member name; Enum.Parse throws on an unknown
	/// name, and with no argument the field stays CarSimulator.
	/// </summary>
	static GameType gameType;
	static UIMainMenu menu;
	public static CarControllerV2 car;
	public static SmoothFollow cam;
	public static ExtraWheel wheel;
	public static SetCubeMapRotation sky;

	// The first menu's name is empty till its Awake.
	public static void Build (string level) {
		Console.WriteLine ("level " + level);
		// Names other than these two are printed but build nothing.
		if (level == Game.MAINMENU)
			menu = new UIMainMenu { gameType = gameType, loadingText = new UILabel () };
		else if (level == Game.GAMESCENE) {
			car = new CarControllerV2 ();
			cam = new SmoothFollow { target = car.transform };
			new GameManager { currentCar = car, smoothFollow = cam };
			wheel = new ExtraWheel { refWheel = car.transform };
			sky = new SetCubeMapRotation { carController = car };
		}
	}

	static void Main (string[] args) {
		if (args.Length > 0)
			gameType = Enum.Parse<GameType> (args[0]);
		new AdsAndIAPManager ();
		// Must be set before any load, because Application.LoadLevelAsync calls it directly.
		Player.LevelBuilder = Build;
		Build (Game.MAINMENU);
		for (int i = 0; i < 10; i++)
			Player.Frame (.1f);
		menu.SendMessage ("LoadGameScene");
		Console.WriteLine ("label " + menu.loadingText.text + " at " + menu.loadingText.transform.position);
		Transform drive = car.transform;
		// 1250 frames of 0.1° turn the car 125° in all while it moves 2 units a frame, which is 20
		// per second at 0.1 s frames.
		for (int i = 0; i < 1250; i++) {
			drive.eulerAngles += new Vector3 (0, .1f, 0);
			drive.position += Quaternion.Euler (0, drive.eulerAngles.y, 0) * Vector3.forward * 2;
			Player.Frame (.1f);
		}
		Console.WriteLine ("car " + drive.position + drive.eulerAngles + "\ncamera " + cam.transform.position
			+ "\nwheel " + wheel.transform.eulerAngles + "\nsky " + sky.renderer.material.matrices["_Rotation"].value + "\nvolume " + AudioListener.volume);
		// Escape is held on every frame until some script calls Application.Quit.
		while (!Application.hasQuit)
			Player.Frame (.1f, KeyCode.Escape);
	}
}
