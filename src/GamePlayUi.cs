/*
 * Sets up the race screen. It activates the car chosen by the Car pref, wires the NGUI buttons and
 * resets time and the Gameover flag. Race and brake presses are forwarded by SendMessage to the
 * chosen car's CarControl. Update shows the game-over panel while Gameover is 1. Pause, main menu
 * and retry are handled in MyClick.
 */
using UnityEngine;

public class GamePlayUi : MonoBehaviour {

public GameObject raceButton, brakeButton,pausePanel,PauseButton,mainmenuButton, retryButton,targetObj,car1,car2,car3,car4,car5,gameoverPanel;

public AudioSource SoundClip;




void Start ()
{
	SoundClip.volume=0;
	//activating car
	if (PlayerPrefs.GetInt("Car") == 1) {
			targetObj = car1;
			car2.SetActive (false);
			car3.SetActive (false);
			car4.SetActive (false);
			car5.SetActive (false);
	} else if (PlayerPrefs.GetInt("Car") == 2) {
			targetObj = car2;
			car1.SetActive (false);
			car3.SetActive (false);
			car4.SetActive (false);
			car5.SetActive (false);
					
	} else if (PlayerPrefs.GetInt("Car") == 3) {
			targetObj = car3;
			car1.SetActive (false);
			car2.SetActive (false);
			car4.SetActive (false);
			car5.SetActive (false);
					
	} else if (PlayerPrefs.GetInt("Car") == 4) {
			targetObj = car4;
			car1.SetActive (false);
			car2.SetActive (false);
			car3.SetActive (false);
			car5.SetActive (false);
					
				
	} else if (PlayerPrefs.GetInt("Car") == 5) {
			targetObj = car5;
			car1.SetActive (false);
			car2.SetActive (false);
			car3.SetActive (false);
			car4.SetActive (false);
					
	
	}

		//onpress function calling
		UIEventListener.Get(raceButton).onPress += MyOnPress;
		UIEventListener.Get(brakeButton).onPress += MyOnPress;

		//onclick function callling
		UIEventListener.Get(PauseButton).onClick += MyClick;
		UIEventListener.Get(mainmenuButton).onClick += MyClick;
		UIEventListener.Get(retryButton).onClick += MyClick;

		// Pause and game over set timeScale to 0, so a reloaded level must restore it here.
		Time.timeScale = 1;
		NGUITools.SetActive (pausePanel, false);
		PlayerPrefs.SetInt("Gameover",0);




	}
	void Update()
	{
		// The flag is polled every frame, so setting Gameover in CarControl is enough to show the
		// panel.
		if(PlayerPrefs.GetInt("Gameover")==1)
				{
				NGUITools.SetActive(gameoverPanel,true);
				}
		else{
				NGUITools.SetActive(gameoverPanel,false);
				}
	}

	void MyOnPress (GameObject go , bool pressed)
	{
		if (pressed)
		{
			if(go.gameObject.name =="Brake Button")
				{
					// Brake presses are ignored until the car has passed x = 100.
					if(targetObj.transform.position.x >100)
					{
					targetObj.GetComponent ("CarControl").SendMessage ("brake", pressed);
					SoundClip.volume=0.7f;

					
					}
				}

				else if (go.gameObject.name =="RaceButton")
				{

				targetObj.GetComponent ("CarControl").SendMessage ("race", pressed);
					SoundClip.volume=0.7f;

				}

		}
		else 
		{
						// Any release sends brake(false), which sets h to 0 and so also stops
						// racing.
						targetObj.GetComponent ("CarControl").SendMessage ("brake", pressed);
						SoundClip.volume=0;

		}
	}
	void MyClick(GameObject other)
	{
			// Buttons are matched by object name, so two buttons with the same name would take the
			// first branch that matches.
			if(other.gameObject.name==PauseButton.name)
				{
				     PlayerPrefs.SetInt("admob",1);	
					NGUITools.SetActive(pausePanel,true);
					Time.timeScale = 0;
				}
			else if(other.gameObject.name==mainmenuButton.name)
				{
					Application.LoadLevel(0);
					pausePanel.SetActive(false);
					// The static score fields are cleared so the next level starts from zero.
					ScoreCalculate.Distance=0;
					ScoreCalculate.totalScore=0;
					ScoreCalculate.FinalScore=0;
				}
			else if(other.gameObject.name==retryButton.name)
				{
						
						Application.LoadLevel(Application.loadedLevelName);
						ScoreCalculate.Distance=0;
					ScoreCalculate.totalScore=0;
					ScoreCalculate.FinalScore=0;
				}

	}
}
