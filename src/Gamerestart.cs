/*
 * Sends clicks from the main-menu and retry buttons to one handler. The handler loads the first
 * scene or reloads the current one, and clears the static ScoreCalculate values, which a scene
 * load leaves as they are.
 */
using UnityEngine;

public class Gamerestart : MonoBehaviour {


	public GameObject mainmenuButton;
	public GameObject retryButton;
	// Use this for initialization
	void Start () {
		UIEventListener.Get(mainmenuButton).onClick += MyClick;
		UIEventListener.Get(retryButton).onClick += MyClick;

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void MyClick (GameObject other)
	{
		// Buttons are told apart by name, so the two must have different names.
		if(other.gameObject.name == mainmenuButton.name)
		{
			Debug.Log ("Main Menu Pressed");			
			Application.LoadLevel(0);
			ScoreCalculate.Distance = 0;
			ScoreCalculate.totalScore = 0;
			ScoreCalculate.FinalScore = 0;
		}
		else if(other.gameObject.name == retryButton.name)
		{
			Debug.Log ("Retrybutton Button Pressed");
			Application.LoadLevel(Application.loadedLevelName);
			ScoreCalculate.Distance = 0;
			ScoreCalculate.totalScore = 0;
			ScoreCalculate.FinalScore = 0;
		}
	}
}
