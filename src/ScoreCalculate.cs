/*
 * Tracks how far the chosen car travels along the x axis and shows the resulting score and
 * distance on four NGUI labels each frame. Start picks the car object from the stored "Car"
 * preference (1 to 5) and records its starting position. Update then adds distance only while the
 * car moves forward, halves that into a score, and adds the shared totalScore.
 */
using UnityEngine;

public class ScoreCalculate : MonoBehaviour
{
	public GameObject car1;
	public GameObject car2;
	public GameObject car3;
	public GameObject car4;
	public GameObject car5;
	
	public GameObject targetobj;
	public UILabel scoreLabel;
	public UILabel distanceLabel;
	public UILabel finalscoreLabel;
	public UILabel yourScore;
	private float Score;
	private float speed;
    private Vector3 lastPositionOfCar = new Vector3(0, 0f, 0);
	
	public static float totalScore;
	public static float FinalScore;
	/// <summary>
	/// Static and never reset in this class, so the distance keeps its value across instances and
	/// scene loads.
	/// </summary>
	public static float Distance = 0;
    private Vector3 Position = new Vector3(0,0,0);
	
	// Use this for initialization
	void Start ()
	{

		// Any other stored value, including the 0 that GetInt returns for an unset key, leaves
		// targetobj as assigned in the Inspector.
		if (PlayerPrefs.GetInt ("Car") == 1) {		
			targetobj = car1;
		} else if (PlayerPrefs.GetInt ("Car") == 2) {
			targetobj = car2;
		} else if (PlayerPrefs.GetInt ("Car") == 3) {
			targetobj = car3;
		} else if (PlayerPrefs.GetInt ("Car") == 4) {
			targetobj = car4;
		} else if (PlayerPrefs.GetInt ("Car") == 5) {
			targetobj = car5;
		}
				
        lastPositionOfCar = targetobj.transform.position;  
		Position.Set (735f, 17.5f, 0f);
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Distance grows only while the car passes its furthest x so far. lastPositionOfCar moves
		// only on such progress, so frames spent reversing or standing still add nothing.
		if (targetobj.transform.position.x > lastPositionOfCar.x) {
            lastPositionOfCar = targetobj.transform.position;      // store last position
            // Speed is rounded to whole units per second, so a speed below 0.5 counts as zero for
            // that frame.
            speed = Mathf.Round(targetobj.rigidbody.velocity.magnitude);
            Distance += speed * Time.deltaTime;
            // For example, a Distance of 40 gives a Score of 20.
            Score = Mathf.Round(Distance *0.5f);
		}
		
		// Recomputed every frame rather than accumulated, so any change to totalScore shows up
		// immediately.
		FinalScore = Score + totalScore;
		
		scoreLabel.text = "Score: " + FinalScore;
		finalscoreLabel.text = "Final Score: " + FinalScore;
		distanceLabel.text = string.Empty + Mathf.Round (Distance) + "M";
		yourScore.text = "Your Score :" + FinalScore;
	}
}
