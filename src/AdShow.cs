using UnityEngine;

public class AdShow : MonoBehaviour {
	AdmobVNTIS_Interstitial mInterstitialProgrammable;

	// Use this for initialization
	void Start () {
		mInterstitialProgrammable = (AdmobVNTIS_Interstitial) GameObject.Find ("AdmobVNTISInterstitialObject").GetComponent ("AdmobVNTIS_Interstitial");
	}
	
	// Update is called once per frame
	void Update () {
	
		// EnergyBar sets "admob" to 1 at game over; clearing it here means the interstitial shows
		// only once.
		if(PlayerPrefs.GetInt("admob")==1)
		{
			mInterstitialProgrammable.showInterstitial();
			PlayerPrefs.SetInt("admob",0);
		}
	}
}
