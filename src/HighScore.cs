using UnityEngine;

public class HighScore : MonoBehaviour {

	public UILabel highScoreLabel;
	// Use this for initialization
	void Start () {
		MaxScore = PlayerPrefs.GetFloat("MaximumScore");
	}
	
	// Update is called once per frame
	float MaxScore; float BestScore;
	void Update () {
		highScoreLabel.text = "High Score:" + PlayerPrefs.GetFloat("MaximumScore");

		// Saved best rises as soon as FinalScore passes it; the label shows it next frame.
		if(ScoreCalculate.FinalScore > PlayerPrefs.GetFloat("MaximumScore"))
		{
			BestScore = ScoreCalculate.FinalScore;
			PlayerPrefs.SetFloat("MaximumScore" , BestScore);
		}
	}
}
