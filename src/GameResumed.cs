using UnityEngine;

public class GameResumed : MonoBehaviour {

	public GameObject pausePanel ,pauseButton;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnPress (bool pressed) 
	{
		// Acts on press-down, not release; timeScale 1 restarts Time.deltaTime and physics.
		if (pressed) 
				{
						Debug.Log ("Play Button Pressed");
			NGUITools.SetActive(pausePanel,false);
			NGUITools.SetActive(pauseButton,true);
			Time.timeScale = 1;
				}
	}
}
