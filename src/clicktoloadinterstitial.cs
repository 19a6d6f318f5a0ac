/*
 * Shows the interstitial from AdmobVNTISInterstitialObject once, as soon as this script starts,
 * with no click needed.
 */
using UnityEngine;

public class clicktoloadinterstitial : MonoBehaviour {

	AdmobVNTIS_Interstitial mInterstitialProgrammable;
	
	void Start () {
		mInterstitialProgrammable = (AdmobVNTIS_Interstitial) GameObject.Find ("AdmobVNTISInterstitialObject").GetComponent ("AdmobVNTIS_Interstitial");	
		mInterstitialProgrammable.showInterstitial();
	}
}
