using UnityEngine;

/// <summary>
/// Keeps car and needle references; each frame it only writes a log line.
/// </summary>
public class controllerScript : MonoBehaviour {
	public GameObject car,needle;
	static float xdone=0;
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		Debug.Log("running");
	}
}
