/*
 * Runs a level-selection screen. The next and previous buttons step an index through seven preview
 * objects, and Update shows the matching preview and title and works out whether that level is
 * locked. Level 0 is always open, and each later level is open when its "UnlockN" preference is 1.
 * Selecting an open level saves a build index derived from the position and loads scene 2.
 * Selecting a locked one swaps the lock notice for the unlock notice.
 */
using UnityEngine;

public class SelectScene : MonoBehaviour
{
	public GameObject nextButton;
	public GameObject previousButton;
	public GameObject selectButton;
	public GameObject[] scene;
	public UILabel titleLabel;

	public GameObject lockLabel;
	public GameObject unlockLabel;

	/// <summary>
	/// Index of the shown level, kept in 0..6 by the clamp in Update.
	/// </summary>
	private int counter;
	private bool islock2;
	private bool locklevel;

	
	// Use this for initialization
	void Start ()
	{
	
		// All three buttons share one handler, which tells them apart by GameObject name.
		UIEventListener.Get (nextButton).onClick += this.MyOnClick;
		UIEventListener.Get (previousButton).onClick += this.MyOnClick;
		UIEventListener.Get (selectButton).onClick += this.MyOnClick;

		
		counter = 0;
		
		// Both notices start hidden; Update then drives lockLabel every frame, while unlockLabel
		// changes only on clicks.
		NGUITools.SetActive(lockLabel,false);
		NGUITools.SetActive(unlockLabel,false);
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Escape returns to build scene 0.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel (0);
		}

		// The first level has no unlock key and is never locked.
		if (counter == 0) {
			locklevel = false;	
			NGUITools.SetActive (scene [0], true);
			NGUITools.SetActive (scene [1], false);
			NGUITools.SetActive (scene [2], false);
			NGUITools.SetActive (scene [3], false);
			NGUITools.SetActive (scene [4], false);
			NGUITools.SetActive (scene [5], false);
			NGUITools.SetActive (scene [6], false);
			titleLabel.text = "City";
			
		} else if (counter == 1) {
			// The preference keys are numbered one above the index, so counter 1 reads "Unlock2"
			// and counter 6 reads "Unlock7".
			if (PlayerPrefs.GetInt ("Unlock2") == 1) {
				locklevel = false;
				
			} else {
				locklevel = true;
			}
			NGUITools.SetActive (scene [0], false);
			NGUITools.SetActive (scene [1], true);
			NGUITools.SetActive (scene [2], false);
			NGUITools.SetActive (scene [3], false);
			NGUITools.SetActive (scene [4], false);
			NGUITools.SetActive (scene [5], false);
			NGUITools.SetActive (scene [6], false);
			titleLabel.text = "Egyptian \n Desert";
			
		} else if (counter == 2) {
			if (PlayerPrefs.GetInt ("Unlock3") == 1) {
				locklevel = false;	
				
			} else {
				locklevel = true;
			}
			NGUITools.SetActive (scene [0], false);
			NGUITools.SetActive (scene [1], false);
			NGUITools.SetActive (scene [2], true);
			NGUITools.SetActive (scene [3], false);
			NGUITools.SetActive (scene [4], false);
			NGUITools.SetActive (scene [5], false);
			NGUITools.SetActive (scene [6], false);
			titleLabel.text = "Forest \n Mountains";
			
		} else if (counter == 3) {
			if (PlayerPrefs.GetInt ("Unlock4") == 1) {
				locklevel = false;	
				
			} else {
				locklevel = true;
			}
			NGUITools.SetActive (scene [0], false);
			NGUITools.SetActive (scene [1], false);
			NGUITools.SetActive (scene [2], false);
			NGUITools.SetActive (scene [3], true);
			NGUITools.SetActive (scene [4], false);
			NGUITools.SetActive (scene [5], false);
			NGUITools.SetActive (scene [6], false);
			titleLabel.text = "Green \n Farms";
			
		} else if (counter == 4) {
			if (PlayerPrefs.GetInt ("Unlock5") == 1) {
				locklevel = false;	
				
			} else {
				locklevel = true;
			}
			NGUITools.SetActive (scene [0], false);
			NGUITools.SetActive (scene [1], false);
			NGUITools.SetActive (scene [2], false);
			NGUITools.SetActive (scene [3], false);
			NGUITools.SetActive (scene [4], true);
			NGUITools.SetActive (scene [5], false);
			NGUITools.SetActive (scene [6], false);
			titleLabel.text = "Misty \n Hills";
			
		} else if (counter == 5) {
			if (PlayerPrefs.GetInt ("Unlock6") == 1) {
				locklevel = false;
				
			} else {
				locklevel = true;
			}
			NGUITools.SetActive (scene [0], false);
			NGUITools.SetActive (scene [1], false);
			NGUITools.SetActive (scene [2], false);
			NGUITools.SetActive (scene [3], false);
			NGUITools.SetActive (scene [4], false);
			NGUITools.SetActive (scene [5], true);
			NGUITools.SetActive (scene [6], false);
			titleLabel.text = "Rocky \n Mount";
			
		} else if (counter == 6) {

			if (PlayerPrefs.GetInt ("Unlock7") == 1) {
	
				locklevel = false;
			} else {
				locklevel = true;
			}
			NGUITools.SetActive (scene [0], false);
			NGUITools.SetActive (scene [1], false);
			NGUITools.SetActive (scene [2], false);
			NGUITools.SetActive (scene [3], false);
			NGUITools.SetActive (scene [4], false);
			NGUITools.SetActive (scene [5], false);
			NGUITools.SetActive (scene [6], true);
			titleLabel.text = "Winter \n Alpines";
		} else if (counter > 6) {
			counter = 6;
				
		} else if (counter < 0) {
			counter = 0;
		}
			
		// Reapplied every frame, so hiding lockLabel in MyOnClick lasts only until the next Update
		// while the level stays locked.
		if (locklevel) {
			NGUITools.SetActive (lockLabel, true);
		} else {
			NGUITools.SetActive (lockLabel, false);
		}
		
	}
	
	/// <summary>
	/// Handles clicks from all three buttons by matching the sender's name against each button's
	/// name.
	/// </summary>
	void MyOnClick (GameObject other)
	{
		if (other.gameObject.name == nextButton.name) {
			// Moving to another level hides any unlock notice left from a rejected selection.
			NGUITools.SetActive(unlockLabel,false);
			counter = counter + 1;

		} else if (other.gameObject.name == previousButton.name) {
			NGUITools.SetActive(unlockLabel,false);
			counter = counter - 1;
			
		} else if (other.gameObject.name == selectButton.name) {

			if (!locklevel) {
				// The saved value is a build index offset by 3, so counter 0 stores 3 and counter
				// 6 stores 9. SelectCar later loads this value.
				PlayerPrefs.SetInt ("scene", counter + 3);
				// Build scene 2 is loaded next; the chosen level is passed on only through the
				// "scene" preference.
				Application.LoadLevel (2);

			} else {
				// A locked selection shows the unlock notice in place of the lock notice.
				NGUITools.SetActive(unlockLabel,true);
				NGUITools.SetActive(lockLabel, false);
			}
		}
		

	}
}
