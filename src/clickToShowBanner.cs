using UnityEngine;

public class clickToShowBanner : MonoBehaviour {

	AdmobVNTIS mAdmob;
	
	void Start () {
		// OnMouseDown needs a Collider here, and OnMouseDown writes to a GUIText component.
		mAdmob = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown() {
		mAdmob.showBanner();
		// Shows 30% of the screen size, e.g. 1280x720 gives "384 216".
		guiText.text = (0.3 * Screen.width) + " " + (0.3 * Screen.height); 
	}
	
}
