/*
 * Holds the scene names and ad unit identifiers for the chosen game variant in static fields that
 * SetGameType fills in. Until SetGameType runs, every field keeps its initial value.
 */
using UnityEngine;

public class Game  {

	/// <summary>
	/// UIMainMenu sets this from its Awake, before any scene name is read.
	/// </summary>
	public static GameType gameType;
	public static string GAMESCENE = string.Empty;
	public static string GAMEHUDSCENE = string.Empty;
	public static string MAINMENU = string.Empty;

	public static string BANNERAD = string.Empty;
	public static string INTERSTITIALAD = string.Empty;
	
	
	/// <summary>
	/// One call sets all five names for the given type. An unmatched value takes the default
	/// branch, which changes gameType but leaves the earlier names in place.
	/// </summary>
	public static void SetGameType(GameType type){

		gameType = type;

		switch (type) {
		case GameType.CarSimulator:
			GAMESCENE = "GameScene";
			GAMEHUDSCENE = "GameSceneHUD";
			MAINMENU = "MainMenu";
			BANNERAD = "YOUR_CAR_BANNER_AD_UNIT_ID";
			INTERSTITIALAD = "YOUR_CAR_INTERSTITIAL_AD_UNIT_ID";
			break;
		case GameType.RacingCarSimulator:
			GAMESCENE = "RCS_GameScene";
			GAMEHUDSCENE = "RCS_GameSceneHUD";
			MAINMENU = "RCS_MainMenu";
			BANNERAD = "YOUR_RACING_BANNER_AD_UNIT_ID";
			INTERSTITIALAD = "YOUR_RACING_INTERSTITIAL_AD_UNIT_ID";
			break;
		case GameType.TruckSimulator:
			GAMESCENE = "TS_GameScene";
			GAMEHUDSCENE = "TS_GameSceneHUD";
			MAINMENU = "TS_MainMenu";
			BANNERAD = "YOUR_TRUCK_BANNER_AD_UNIT_ID";
			INTERSTITIALAD = "YOUR_TRUCK_INTERSTITIAL_AD_UNIT_ID";
			break;
		case GameType.BusSimulator:
			GAMESCENE = "BUS_GameScene";
			GAMEHUDSCENE = "BUS_GameSceneHUD";
			MAINMENU = "BUS_MainMenu";
			BANNERAD = "YOUR_BUS_BANNER_AD_UNIT_ID";
			INTERSTITIALAD = "YOUR_BUS_INTERSTITIAL_AD_UNIT_ID";
			break;
		default:
			break;
		}


	}

}
