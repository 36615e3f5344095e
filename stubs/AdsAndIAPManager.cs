// Stand-in for the ads and purchase service: shows no advert, counts and prints interstitials.
using UnityEngine;

public class AdsAndIAPManager : MonoBehaviour {
	public static AdsAndIAPManager instance;
	public int interstitials;

	void Awake () {
		instance = this;
		DontDestroyOnLoad (gameObject);
	}

	public void ShowInterstitial () {
		interstitials++;
		System.Console.WriteLine ("interstitial " + Game.INTERSTITIALAD);
	}
}
