/*
 * Start hides the completion panel, its sound object and the low-fuel panel. When this object's
 * collider enters one tagged Flag, it freezes game time, shows the completion panel and sound, and
 * stores PlayerPrefs flags.
 */
using UnityEngine;

public class LevelCompleted : MonoBehaviour {
	public GameObject levelCompletedPanel;
	public GameObject levelCompleteSound;
	public GameObject fuelLowPanel;
	// Use this for initialization
	void Start () {
		NGUITools.SetActive(levelCompletedPanel, false);
		NGUITools.SetActive(levelCompleteSound, false);
		NGUITools.SetActive(fuelLowPanel, false);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	private void OnTriggerEnter(Collider collider){
		if(collider.gameObject.tag == "Flag"){
			PlayerPrefs.SetInt("admob",1);
			NGUITools.SetActive(fuelLowPanel, false);
			Time.timeScale =0;
			NGUITools.SetActive(levelCompleteSound, true);
			NGUITools.SetActive(levelCompletedPanel, true);
			
			// Scenes 3 to 8 each unlock the next entry: scene k sets Unlock(k-1), so scene 5
			// stores Unlock4. Any other scene sets no unlock key.
			if(Application.loadedLevel == 3){
				PlayerPrefs.SetInt("Unlock2",1);
			}
			else if(Application.loadedLevel == 4){
				PlayerPrefs.SetInt("Unlock3",1);
			}
			else if(Application.loadedLevel == 5){
				PlayerPrefs.SetInt("Unlock4",1);
			}
			else if(Application.loadedLevel == 6){
				PlayerPrefs.SetInt("Unlock5",1);
			}
			else if(Application.loadedLevel== 7){
				PlayerPrefs.SetInt("Unlock6",1);
			}
			else if(Application.loadedLevel == 8){
				PlayerPrefs.SetInt("Unlock7",1);
			}
		}
	}
	
}
