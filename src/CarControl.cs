/*
 * Drives a car from one throttle value h: race sets it to 1, brake to -1, and release to 0.
 * FixedUpdate turns h into hinge motor settings on both wheels and a torque on the body. Update
 * and OnTriggerEnter end the game by freezing time, showing the sound object and setting the
 * Gameover and admob PlayerPrefs flags.
 */
using UnityEngine;


public class CarControl : MonoBehaviour {

public GameObject RightWheel;

public GameObject LeftWheel;
public GameObject gameOverSound;
public GameObject CarObj;
private bool Terraincollider;
float score;
float h = 0.0f;
Vector3 center;
public static bool RacePressed;
public static bool BrakePressed;
bool ads;


	// Use this for initialization
	void Start () {
		ads = true;
		center = rigidbody.centerOfMass;
		rigidbody.centerOfMass = center;
		NGUITools.SetActive (gameOverSound, false);

	}


	void FixedUpdate()
	{
	JointMotor left = LeftWheel.hingeJoint.motor;
		
		if(Application.loadedLevel==9)
			{
			// Build index 9 gets force 450 and other levels get 420; with no input the force is 0
			// and the wheels spin freely.
			left.force = (h == 0) ? 0 : 450;
			}
		else
			{		
			left.force = (h == 0) ? 0 : 420;
			}
	
	left.freeSpin = true;	
	

	left.targetVelocity = -h * 7000;
	
		LeftWheel.hingeJoint.useMotor = h != 0;
        LeftWheel.hingeJoint.motor = left;
 		
		left.targetVelocity = -h * 7000;
		
		RightWheel.hingeJoint.useMotor = h != 0;
        // JointMotor is a struct, so each wheel receives its own copy of the same settings; h = 1
        // gives targetVelocity -7000.
        RightWheel.hingeJoint.motor = left;	
	
	      rigidbody.AddRelativeTorque(0, 0, -h * 39000);
		
		
		float tilt = Mathf.DeltaAngle(transform.eulerAngles.z, 0);
        if (Mathf.Abs(tilt) > 190.0f)
			{
		    rigidbody.AddTorque(0, 0, tilt*tilt*tilt, ForceMode.VelocityChange);
			}
		}
	
	

	void Update()
	{
			//if player body touches ground than game over
			if (CarObj.transform.rotation.eulerAngles.z > 160)
		  	{
				// A z angle between 160 and 240 degrees means the car is roughly upside down, but
				// the game only ends while a collision is active.
				if(CarObj.transform.rotation.eulerAngles.z <240 && Terraincollider)
					{
							Time.timeScale = 0;
							NGUITools.SetActive(gameOverSound,true);
							PlayerPrefs.SetInt("Gameover",1);
							if (ads)
							{
							PlayerPrefs.SetInt("admob",1);
							ads = false;
							}
					}
			}
				
	
	}
	public void race(bool pressed)
    	{
				RacePressed = pressed;

                if (pressed == true)
                {
                    h = 1.0f;
                }
                else
                {
                    h = 0.0f;
                }
		}


	public void brake(bool pressed){
			BrakePressed = pressed;
		if (pressed == true)
		{
			h = -1.0f;
		}
		else
		{
			h = 0.0f;
		}


	}



	
	void OnCollisionEnter(Collision other) 
	{
	
			
		// Any collision sets this flag and any exit clears it, whatever the other object is.
		Terraincollider=true;
        

	}
	
	void OnCollisionExit(Collision other) 
	{
	
			
	    
		Terraincollider=false;
	
	}

	void OnTriggerEnter(Collider collider) 
	{
	
		if (collider.gameObject.tag == "Hit") 
		{

			        Time.timeScale = 0;
					NGUITools.SetActive(gameOverSound,true);
					PlayerPrefs.SetInt("Gameover",1);
					PlayerPrefs.SetInt("admob",1);
		}
	}
		
	}
