/*
 * Counts a fuel timer up each frame and shrinks the fuel bar to the fraction left. It shows a
 * low-fuel panel under 10 seconds left. When time runs out it freezes the game and sets the
 * "Gameover" and "admob" PlayerPrefs flags. CoinScore resets the static timer on fuel pickups.
 */
using UnityEngine;

public class EnergyBar : MonoBehaviour {


	public GameObject Fuelbar;
	public GameObject gameOverSound;
	public static float TotalTime;
	public static float timer;
	public GameObject fuellowPanel;
	public bool ads;
	// Use this for initialization
	void Start () {
		ads=true;
		TotalTime = 40.0f;
		timer=0f;
		NGUITools.SetActive(gameOverSound,false);
		NGUITools.SetActive(fuellowPanel,false);
	}
	
	// Update is called once per frame
	void Update () {
		timer = timer + Time.deltaTime;
		if(timer >= TotalTime)
		{
			Debug.Log("Timer End");
			Time.timeScale=0; 
			NGUITools.SetActive(gameOverSound,true);
			NGUITools.SetActive(fuellowPanel,false);
			PlayerPrefs.SetInt("Gameover",1);
			// ads limits the "admob" request, which AdShow reads, to once per run.
			if(ads)
			{
				PlayerPrefs.SetInt("admob",1);
				ads=false;
			}
		}

		if(TotalTime - timer < 10)
		{
			NGUITools.SetActive(fuellowPanel,true);
		}
		TimerMethod();
	
	}
	void TimerMethod()
	{
		if(Fuelbar.transform.localScale.x <= 0)
		{
			Fuelbar.transform.localScale = new Vector3(Fuelbar.transform.localScale.x ,Fuelbar.transform.localScale.y , Fuelbar.transform.localScale.z);
		}
		else
		{
		// Example: with 30 of 40 seconds used, x becomes 134*10/40 = 33.5.
		Fuelbar.transform.localScale = new Vector3(134*((TotalTime - timer)/TotalTime) ,Fuelbar.transform.localScale.y , Fuelbar.transform.localScale.z);
		}
	}
}
