using UnityEngine;

public class TimeCalculate : MonoBehaviour {
public UILabel timelable;
float timer;

	// Use this for initialization
	void Start () {

		
	}
	
	// Update is called once per frame
	void Update () {

			// Scaled deltaTime stops the timer while timeScale is 0, that is, during pause and
			// game over.
			timer=timer + Time.deltaTime;
			timelable.text="Time: "+timer;

		
	}
}
