using UnityEngine;
using Xunit;

// One class, as the stand-ins' state is static.
public class Tests {

	string levels = "";
	AdsAndIAPManager ads;

	public Tests () {
		Player.behaviours.Clear ();
		Player.LevelBuilder = level => { levels += level + ";"; Host.Build (level); };
		Time.time = 0;
		GameManager.instance = null;
		Game.SetGameType (GameType.CarSimulator);
	}

	void LoadGameScene () {
		Application.LoadLevelAsync (Game.GAMESCENE);
		// Made after the load, since only its Awake marks it kept and that runs on the next frame;
		// made before the load, it would be destroyed.
		ads = new AdsAndIAPManager ();
		Player.Frame (1);
	}

	[Fact]
	public void MainMenu () {
		UIMainMenu menu = new UIMainMenu { gameType = GameType.TruckSimulator, loadingText = new UILabel () };
		Transform label = menu.loadingText.transform;
		Player.Frame (1);
		Player.Frame (2);
		Vector3 half = label.position;
		Player.Frame (2);
		Vector3 end = label.position;
		Player.Frame (2, KeyCode.Escape);
		Assert.Equal (0, (end - half * 2).magnitude, 5);
		Assert.InRange (end.x, -.1f, .1f);
		Assert.InRange (end.y, -.1f, .1f);
		Assert.NotEqual (end, label.position);
		Assert.NotEqual (end * 1.5f, label.position);
		Assert.True (Application.hasQuit);
		Game.SetGameType ((GameType)9);
		Assert.Equal ("YOUR_TRUCK_INTERSTITIAL_AD_UNIT_ID", Game.INTERSTITIALAD);
		menu.SendMessage ("LoadGameScene");
		// A second send must add no second load to levels.
		menu.SendMessage ("LoadGameScene");
		Assert.Equal ("LOADING...", menu.loadingText.text);
		Assert.Equal ("TS_GameScene;", levels);
	}

	[Fact]
	public void GameScene () {
		LoadGameScene ();
		GameManager first = GameManager.instance, second = new GameManager ();
		// Time.time goes 1, 120, 241 over these frames, and a single long frame lets RunInvokes
		// fire a repeating invoke more than once.
		Player.Frame (119);
		Assert.False (second);
		Assert.Equal (.3f, AudioListener.volume);
		Assert.Equal (0, ads.interstitials);
		Player.Frame (121);
		Assert.Equal (2, ads.interstitials);
		Player.Frame (1, KeyCode.Escape);
		Assert.Equal (3, ads.interstitials);
		Assert.Equal ("GameScene;GameSceneHUD;GameSceneHUD;MainMenu;", levels);
		LoadGameScene ();
		Assert.NotSame (first, GameManager.instance);
		Object.Destroy (ads);
		Player.Frame (120);
		Assert.Equal (0, ads.interstitials);
	}

	[Fact]
	public void Driving () {
		LoadGameScene ();
		Transform car = Host.car.transform;
		car.position = new Vector3 (0, 0, 100);
		car.eulerAngles = new Vector3 (0, 90, 0);
		Player.Frame (1);
		// The camera's pitch of 26.57° is LookAt on an offset of (10, -5, 0), giving -atan2(-5,
		// 10).
		Assert.Equal ("(-10.00, 5.00, 100.00)(26.57, 90.00, 0.00)(0.00, 90.00, 0.00)",
			"" + Host.cam.transform.position + Host.cam.transform.eulerAngles + Host.wheel.transform.eulerAngles);
		System.Numerics.Matrix4x4 sky = Host.sky.renderer.material.matrices["_Rotation"].value;
		Assert.Equal (60, System.MathF.Atan2 (sky.M23, sky.M22) * Mathf.Rad2Deg, 3);
		// There is no assert here: the frame only has to run without a target.
		Host.cam.target = null;
		Player.Frame (1);
	}
}
