// Stand-in for the AdMob ad plug-in: serves no ads; each call prints what it was asked.
using UnityEngine;

public class AdmobVNTIS : MonoBehaviour
{
	public enum Rules { ALIGN_PARENT_LEFT, ALIGN_PARENT_BOTTOM, CENTER_VERTICAL }

	public void showBanner() { Debug.Log("AdmobVNTIS: show banner"); }
	public void hideBanner() { Debug.Log("AdmobVNTIS: hide banner"); }
	public void setMargins(float horizontal, float vertical) { Debug.Log("AdmobVNTIS: set margins " + horizontal + ", " + vertical); }
	public void setRules(Rules[] rules, int count) { Debug.Log("AdmobVNTIS: set rules " + string.Join(", ", rules) + " (" + count + ")"); }
}

public class AdmobVNTIS_Interstitial : MonoBehaviour
{
	public void showInterstitial() { Debug.Log("AdmobVNTIS_Interstitial: show interstitial"); }
}
