/*
 * Runs a car-selection screen. The next and previous buttons step an index through five car
 * models, and Update shows the matching model, its price and whether it is locked. A car counts as
 * unlocked when its "carN" preference is 1, and the first car is always free. Selecting an
 * unlocked car stores its 1-based number under "Car" and loads the scene index saved under
 * "scene". Selecting a locked car opens a buy dialog if the coins cover the price, and a notice
 * panel otherwise; buying writes the unlock flag and the reduced balance back to PlayerPrefs.
 */
using UnityEngine;

public class SelectCar : MonoBehaviour
{
	public GameObject nextButton;
	public GameObject previousButton;
	public GameObject selectButton;
	public GameObject panel1;
	public GameObject panel2;
	
	public UILabel costLabel;
	public UILabel coinsLabel;
	
	public GameObject lockedLabel;

	public GameObject[] car;
	public GameObject okButton;	
	public GameObject yesButton;
	public GameObject noButton;

	/// <summary>
	/// Price of the car currently shown, set by Update from counter.
	/// </summary>
	private int cost;
	/// <summary>
	/// Index of the shown car, kept in 0..4 by the clamp in Update.
	/// </summary>
	private int counter;
	private bool carlocked;
	private int coins;


	
	// Use this for initialization
	void Start ()
	{		
		// All six buttons share one handler, which tells them apart by GameObject name.
		UIEventListener.Get (nextButton).onClick += this.MyOnClick;
		UIEventListener.Get (previousButton).onClick += this.MyOnClick;
		UIEventListener.Get (selectButton).onClick += this.MyOnClick;
		UIEventListener.Get (okButton).onClick += this.MyOnClick;
		UIEventListener.Get (yesButton).onClick += this.MyOnClick;
		UIEventListener.Get (noButton).onClick += this.MyOnClick;
		
		counter = 0;
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Escape leaves for build scene 1.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel (1);
		}
		
		// The balance is re-read every frame, so a purchase saved by MyOnClick shows on the next
		// frame.
		coins = PlayerPrefs.GetInt("CoinsCollected");
		coinsLabel.text = string.Empty + coins;
		
		// The label is written before the switch below updates cost, so after a step it shows the
		// previous car's price for one frame.
		costLabel.text = string.Empty + cost;


		// Car 0 has no preference key: it is always unlocked and costs nothing.
		if (counter == 0) {
			carlocked = false;
			cost = 0;
			NGUITools.SetActive (car [0], true);
			NGUITools.SetActive (car [1], false);
			NGUITools.SetActive (car [2], false);
			NGUITools.SetActive (car [3], false);
			NGUITools.SetActive (car [4], false);
				
		} else if (counter == 1) {
			if (PlayerPrefs.GetInt ("car2") == 1) {
				carlocked = false;
					
			} else {
				carlocked = true;
			}
				
			cost = 10000;
				
			NGUITools.SetActive (car [0], false);
			NGUITools.SetActive (car [1], true);
			NGUITools.SetActive (car [2], false);
			NGUITools.SetActive (car [3], false);
			NGUITools.SetActive (car [4], false);
				
		} else if (counter == 2) {
				
			cost = 15000;
			if (PlayerPrefs.GetInt ("car3") == 1) {
				carlocked = false;
					
			} else {
				carlocked = true;
			}
				
			NGUITools.SetActive (car [0], false);
			NGUITools.SetActive (car [1], false);
			NGUITools.SetActive (car [2], true);
			NGUITools.SetActive (car [3], false);
			NGUITools.SetActive (car [4], false);
				
		} else if (counter == 3) {
				
			cost = 20000;
			if (PlayerPrefs.GetInt ("car4") == 1) {
				carlocked = false;
					
			} else {
				carlocked = true;
			}
				
			NGUITools.SetActive (car [0], false);
			NGUITools.SetActive (car [1], false);
			NGUITools.SetActive (car [2], false);
			NGUITools.SetActive (car [3], true);
			NGUITools.SetActive (car [4], false);
		} else if (counter == 4) {
					
			cost = 25000;
			if (PlayerPrefs.GetInt ("car5") == 1) {
				carlocked = false;			
			} else {
				carlocked = true;				
			}
					
			NGUITools.SetActive (car [0], false);
			NGUITools.SetActive (car [1], false);
			NGUITools.SetActive (car [2], false);
			NGUITools.SetActive (car [3], false);
			NGUITools.SetActive (car [4], true);
				
		} else if (counter > 4) {
			counter = 4;
				
		} else if (counter < 0) {
			counter = 0;
		}

		
		if (carlocked) {
			lockedLabel.SetActive (true);
		} else {
			lockedLabel.SetActive (false);
		}
		
	}
	
	/// <summary>
	/// Compares names rather than references, so two buttons with the same name would trigger the
	/// first matching branch.
	/// </summary>
	void MyOnClick (GameObject other)
	{
		if (other.gameObject.name == nextButton.name) {
		
			counter = counter + 1;
		
		} else if (other.gameObject.name == previousButton.name) {
		
			counter = counter - 1;
		
		} else if (other.gameObject.name == selectButton.name) {
			if (carlocked) {
				// Compares against the coins read in Update, so the check uses the balance stored
				// in PlayerPrefs.
				if (coins >= cost) {
					NGUITools.SetActive (panel2, true);
				} else {
					NGUITools.SetActive (panel1, true);
				}		
							
			} else {
				// Stores the car as 1..5 to match the numbering that ScoreCalculate reads, e.g.
				// counter 2 stores 3.
				PlayerPrefs.SetInt ("Car", counter + 1);
				Application.LoadLevel (PlayerPrefs.GetInt ("scene"));
			}
		
		
		} else if (other.gameObject.name == okButton.name) {
			NGUITools.SetActive (panel1, false);
		
		} else if (other.gameObject.name == yesButton.name) {
			
			// Counter 0 has no flag to set, but the cost deduction below still runs with cost 0.
			if (counter == 1) {
				PlayerPrefs.SetInt ("car2", 1);
			} else if (counter == 2) {
				PlayerPrefs.SetInt ("car3", 1);
			} else if (counter == 3) {
				PlayerPrefs.SetInt ("car4", 1);
			} else if (counter == 4) {
				PlayerPrefs.SetInt ("car5", 1);
			}
			// No balance check happens here; the only guard is the coins >= cost test that opened
			// panel2.
			coins -= cost;
			
			NGUITools.SetActive (panel2, false);
			PlayerPrefs.SetInt("CoinsCollected",coins);
		
		} else if (other.gameObject.name == noButton.name) {
			NGUITools.SetActive (panel2, false);
		}
		
		
	}
}
