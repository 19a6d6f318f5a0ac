/*
 * On click, sets the AdmobVNTIS banner margins to 0.1 and 0.0, then aligns the banner to the
 * parent's bottom.
 */
using UnityEngine;

public class clickToShowMarginAndThenAlign : MonoBehaviour {

	AdmobVNTIS mAdmob;

	void Start () {
		mAdmob = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}

	void OnMouseDown () {
			mAdmob.setMargins(0.1f, 0.0f);
			mAdmob.setRules( new AdmobVNTIS.Rules[] {AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM}, 1);	
	
	}
}
