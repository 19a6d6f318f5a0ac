/*
 * Hides the assigned pause panel through NGUI as soon as the component starts.
 */
using UnityEngine;

public class PauseButtonPressed : MonoBehaviour {

	public GameObject pausebutton;
    public GameObject PausePanal;

	void Start () {
		NGUITools.SetActive(PausePanal, false);
	}
	void Update () {
	}

    void OnClick()
    {
    }
}
