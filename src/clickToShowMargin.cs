/*
 * On click, sets the AdmobVNTIS banner margins to 0.3 and 0.3.
 */
using UnityEngine;

public class clickToShowMargin : MonoBehaviour {

	AdmobVNTIS mAdmob;
	
	void Start () {
		mAdmob = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown() {
		mAdmob.setMargins(0.3f, 0.3f);	
	}
}
