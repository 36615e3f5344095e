/*
 * Loads the HUD scene additively, sets global volume to 0.3, shows an interstitial every two
 * minutes, and on Escape loads the main menu with an ad.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

	//Cameras
	public Camera mainCam;
	public SmoothFollow smoothFollow;
	public CamManager camManager;
	public MouseOrbit mouseOrbit;

	// Cars
	public CarChange carChange;
	public AICarManager aiCarManager;
	public CarControllerV2 currentCar;

	[HideInInspector] public UIGameSceneHUD uiGameSceneHUD;

	// Singleton instance.
	public static GameManager instance = null;

	void Awake () {

		// Game Manager Singleton
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			Destroy (gameObject);
		}
		Application.LoadLevelAdditiveAsync (Game.GAMEHUDSCENE);

		AudioListener.volume = .3f;
	}

	void Start () {

		// Invoked by name, first at 120 seconds and then every 120; renaming the method silently
		// stops it.
		InvokeRepeating ("ShowInterstitial", 120f, 120f);
	}

	void Update () {
		if (Input.GetKeyUp (KeyCode.Escape)) {
			Application.LoadLevelAsync (Game.MAINMENU);
			ShowInterstitial ();
		}
	}

	void ShowInterstitial () {
		// Skipped when no ads manager exists.
		if (AdsAndIAPManager.instance) {
			AdsAndIAPManager.instance.ShowInterstitial ();
		}
	}
}
