using UnityEngine;

/// <summary>
/// Same scheme as InstantionLevel4: x trigger points passed by the object, with static counters
/// guarding each group.
/// </summary>
public class InstantionLevel5 : MonoBehaviour {
	
	public GameObject Coin5;
	public GameObject Coin10;
	public GameObject Coin25;
	public GameObject Coin50;
	public GameObject Coin100;
	
	public GameObject fuelBonus;
	
	/// <summary>
	/// These statics are shared with any other instance of this class. They are separate from
	/// InstantionLevel4's counters because static fields belong to each class.
	/// </summary>
	public static int total;
	public static int  VarFuel;
	
	void Start () {
		// Clearing the counters on Start makes each level run spawn every group once again.
		total = 0;
		VarFuel = 0;
	}
	
	
	void Update () {
		

		// The trigger is x > 20; a frame step larger than one unit still fires it.
		if(transform.position.x>20) {
			// Each firing raises total by one, so this group cannot fire again on later frames.
			if(total < 1) {
				
				total++;
				// The coins go 32 units ahead, at x 52 to 60, each 2 apart, rotated 180 degrees
				// about y.
				Instantiate(Coin5,new Vector3(52,1,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(54,1,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(56,1,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(58,1,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(60,1,0),Quaternion.Euler(0,180,0));
			}			
		}
		
		if(transform.position.x>380) {
			if(total < 2) {
				
				total++;
				Instantiate(Coin5,new Vector3(408,22,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(410,22,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(412,22,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(414,22,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(416,22,0),Quaternion.Euler(0,180,0));
			}			
		}
		
		if(transform.position.x>470) {
			if(total < 3) {
				
				total++;
				Instantiate(Coin5,new Vector3(502,23,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(504,23,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(506,23,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(508,23,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(510,23,0),Quaternion.Euler(0,180,0));
			}			
		}
		
		if(transform.position.x>610) {
			if(total < 4) {
				
				total++;
				Instantiate(Coin5,new Vector3(640,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(642,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(644,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(646,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(648,4,0),Quaternion.Euler(0,180,0));
			}			
		}
		
		if(transform.position.x>870) {
			if(total < 5) {
				
				total++;
				Instantiate(Coin5,new Vector3(906,1,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(908,1,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(910,1,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(912,1,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(914,1,0),Quaternion.Euler(0,180,0));
			}			
		}
		
		if(transform.position.x>1170) {
			if(total < 6) {
				
				total++;
				// A negative y is used here and at 1860. Each row's height is fixed per group,
				// independent of the trigger position.
				Instantiate(Coin5,new Vector3(1200,-12,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(1202,-12,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(1204,-12,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(1206,-12,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(1208,-12,0),Quaternion.Euler(0,180,0));
			}			
		}
		
		if(transform.position.x>1390) {
			if(total < 7) {
				
				total++;
				Instantiate(Coin5,new Vector3(1420,7,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(1422,7,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(1424,7,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(1426,7,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(1428,7,0),Quaternion.Euler(0,180,0));
			}			
		}
		
		if(transform.position.x>1600) {
			if(total < 8) {
				
				total++;
				Instantiate(Coin5,new Vector3(1630,49,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(1632,49,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(1634,49,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(1636,49,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(1638,49,0),Quaternion.Euler(0,180,0));
			}			
		}
		
		// This is the ninth and last coin group in this level. After it fires, total equals 9, and
		// no further coin trigger can fire.
		if(transform.position.x>1830) {
			if(total < 9) {
				
				total++;
				Instantiate(Coin5,new Vector3(1860,-13,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(1862,-13,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(1864,-13,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(1866,-13,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(1868,-13,0),Quaternion.Euler(0,180,0));
			}			
		}
		
		
		// The fuel triggers are checked after all the coin triggers within the same Update. Because
		// their counter is separate, that order does not change what spawns.
		if(transform.position.x>300) {
			if(VarFuel < 1) {
				
				VarFuel++;
				Instantiate(fuelBonus,new Vector3(340,17,0),Quaternion.Euler(0,180,0));						
			}			
		}
		
		if(transform.position.x>630) {
			if(VarFuel < 2) {
				
				VarFuel++;
				Instantiate(fuelBonus,new Vector3(660,6,0),Quaternion.Euler(0,180,0));							
			}			
		}
		
		if(transform.position.x>930) {
			if(VarFuel < 3) {
				
				VarFuel++;
				Instantiate(fuelBonus,new Vector3(970,0,0),Quaternion.Euler(0,180,0));							
			}			
		}
		
		if(transform.position.x>1260) {
			if(VarFuel < 4) {
				
				VarFuel++;
				Instantiate(fuelBonus,new Vector3(1300,24,0),Quaternion.Euler(0,180,0));							
			}			
		}
		
		if(transform.position.x>1570) {
			// This refill lands at x 1600, the same point as the coin trigger at 1600. Because it
			// spawns when x is just past 1570, it is already in place before that trigger.
			if(VarFuel < 5) {
				
				VarFuel++;
				Instantiate(fuelBonus,new Vector3(1600,46,0),Quaternion.Euler(0,180,0));							
			}			
		}
		
		// This is the last of six refills. Once VarFuel is 6, none of the fuel triggers can fire
		// again until Start resets it.
		if(transform.position.x>1800) {
			if(VarFuel < 6) {
				
				VarFuel++;
				Instantiate(fuelBonus,new Vector3(1830,7,0),Quaternion.Euler(0,180,0));							
			}			
		}

	}
}
