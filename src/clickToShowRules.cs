/*
 * On click, aligns the AdmobVNTIS banner to the parent's left and centres it vertically. The count
 * 2 matches the rules array length.
 */
using UnityEngine;

public class clickToShowRules : MonoBehaviour {

	AdmobVNTIS mAdmob;
	
	void Start () {
		mAdmob = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown() {
		 mAdmob.setRules( new AdmobVNTIS.Rules[] {AdmobVNTIS.Rules.ALIGN_PARENT_LEFT, AdmobVNTIS.Rules.CENTER_VERTICAL}, 2);	
	}
	
}
