/*
 * Hides the banner of the AdmobVNTIS component on AdmobVNTISObject when clicked.
 */
using UnityEngine;

public class clickToHideBanner : MonoBehaviour {

	AdmobVNTIS mAdmob;
	
	void Start () {
		mAdmob = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown() {
		mAdmob.hideBanner();
	}
}
