/*
 * Runs the main menu. All four buttons share MyClick, which either changes the static sound flag
 * or loads scene 1. Update applies that flag every frame by showing one of the sound and mute
 * buttons and setting the global listener volume.
 */
using UnityEngine;

public class MainMenuUi : MonoBehaviour {

	public GameObject newgameButton;
	public static bool sound= true;
	public GameObject rateusButton;
	public GameObject soundButton;
	public GameObject muteButton;
		
	// Use this for initialization
	
	void Start () {
		UIEventListener.Get(newgameButton).onClick += this.MyClick;
		UIEventListener.Get(rateusButton).onClick += this.MyClick;
		UIEventListener.Get(soundButton).onClick += this.MyClick;
		UIEventListener.Get(muteButton).onClick += this.MyClick;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)){
			Application.Quit();
		}
		if(sound){
			NGUITools.SetActive(soundButton, true);
			NGUITools.SetActive(muteButton, false);
			AudioListener.volume =1f;
		}
		else{
			NGUITools.SetActive(soundButton, false);
			NGUITools.SetActive(muteButton, true);
			AudioListener.volume =0f;
		}
	}
	
	private void MyClick(GameObject other){
		if(other.gameObject.name == newgameButton.name) {
			Application.LoadLevel(1);
		}
		else if(other.gameObject.name == rateusButton.name){
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
		}
		else if(other.gameObject.name == soundButton.name){
			// Clicking the visible sound button turns sound off. On its next run, Update swaps in
			// the mute button and sets the volume to 0.
			sound = false;
		}
		else if(other.gameObject.name == muteButton.name){
			sound = true;
		}
	}
}
