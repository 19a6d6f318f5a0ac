/*
 * Handles the player's trigger contacts with pickups. A fuel pickup refills the EnergyBar
 * countdown. Coin pickups add their value to the shared ScoreCalculate.totalScore and to a coin
 * tally saved in PlayerPrefs under "CoinsCollected".
 */
using UnityEngine;

public class CoinScore : MonoBehaviour {

	public GameObject Coin5,COin10, Coin25, Coin50, COin100, FuelBonus;
	public GameObject fuelLowSprite;
	public UILabel coinCollectedLabel;
	public AudioClip coinSound;
	public AudioSource DAudio;
	private float Dvolume = 1f;
	int totalcoins;

	// Use this for initialization
	void Start () {
		// Loads the saved tally so coins from earlier runs are kept; Update writes it back every
		// frame.
		totalcoins =PlayerPrefs.GetInt("CoinsCollected");
	}
	
	// Update is called once per frame
	void Update () {
		PlayerPrefs.SetInt("CoinsCollected",totalcoins);
	}
	

	void OnTriggerEnter(Collider collider)
	{
		if(collider.gameObject.tag == "FuelBons")
		{
			// Restores the same values EnergyBar.Start sets, a full 40 seconds with nothing used,
			// and hides the low-fuel sprite.
			EnergyBar.TotalTime = 40.0f;
			EnergyBar.timer =  0 ;
			NGUITools.SetActive(fuelLowSprite,false);
			Destroy(collider.gameObject);
		}
	
		// Any tag containing this text plays the sound, Csoin10 and Coin100s included.
		if(collider.gameObject.tag.Contains("oin"))
		{
			DAudio.audio.PlayOneShot(DAudio.audio.clip);
			DAudio.audio.volume=1;
		}
			
			if(collider.gameObject.tag == "Coin5")
			{	
				Destroy(collider.gameObject);
				ScoreCalculate.totalScore += 5;
				totalcoins = totalcoins + 5;
			}
			if(collider.gameObject.tag == "Csoin10")
			{
				Destroy(collider.gameObject);
				ScoreCalculate.totalScore += 10;
				totalcoins = totalcoins + 10;
			}

			// Example: a Coin25 contact destroys the coin and adds 25 to both totals.
			if(collider.gameObject.tag == "Coin25")
			{
			Destroy(collider.gameObject);
			ScoreCalculate.totalScore += 25;
				totalcoins = totalcoins + 25;
		  
			}

			if(collider.gameObject.tag == "Coin50")
			{
				Destroy(collider.gameObject);
				ScoreCalculate.totalScore += 50;
				totalcoins = totalcoins + 50;
			}

			if(collider.gameObject.tag == "Coin100s")
			{
			Destroy(collider.gameObject);
			ScoreCalculate.totalScore += 100;
				totalcoins = totalcoins + 100;
		
			}
			// Runs on every trigger contact, coin or not.
			coinCollectedLabel.text = string.Empty + ScoreCalculate.totalScore;
		}


}
