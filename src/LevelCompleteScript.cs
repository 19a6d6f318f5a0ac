/*
 * Runs the level-complete buttons: Start hooks both to MyClick through NGUI, which matches the
 * clicked object by name and loads a scene.
 */
using UnityEngine;
using System;

public class LevelCompleteScript : MonoBehaviour {

	public GameObject mainmenuButton;
	public GameObject nextButton;

	// Use this for initialization
	void Start () {
		UIEventListener.Get(mainmenuButton).onClick += this.MyClick;
		UIEventListener.Get(nextButton).onClick += this.MyClick;
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	private void MyClick(GameObject other){
		if(other.gameObject.name == mainmenuButton.name){
			Application.LoadLevel(0);
			ScoreCalculate.Distance = 0;
			ScoreCalculate.totalScore = 0;
			ScoreCalculate.FinalScore = 0;
		}
		else if(other.gameObject.name == nextButton.name){
			if(Application.loadedLevel == 9){
				// Integer Random.Range excludes its maximum, so scene 9 leads to a random scene
				// from 3 to 8.
				Application.LoadLevel(UnityEngine.Random.Range(3,9));
			}
			else{
				Application.LoadLevel(Application.loadedLevel+1);
			}
		}
	}
}
