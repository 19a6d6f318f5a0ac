using UnityEngine;

/// <summary>
/// Spawns coin rows and fuel refills ahead of the object this is attached to, based only on its x
/// position. Each group has a trigger x and a counter limit.
/// </summary>
public class InstantionLevel4 : MonoBehaviour {

	public GameObject Coin5;
	public GameObject Coin10;
	public GameObject Coin25;
	public GameObject Coin50;
	public GameObject Coin100;

	public GameObject fuelBonus;

	/// <summary>
	/// These counters are static, so every instance of this class shares them. They are the only
	/// record of which groups have already spawned.
	/// </summary>
	public static int total;
	public static int  VarFuel;

	void Start () {
		// Resetting in Start lets a reloaded level spawn every group again. Without it, the counts
		// would carry over from the last run.
		total = 0;
		VarFuel = 0;
	}
	
	
	void Update () {
		
		// The group fires on the first frame with x past 130, even a frame that jumps well past it.
		if(transform.position.x>130) {
			// Each firing raises total by one, so a group cannot spawn again on later frames.
			if(total < 1) {
				
				total++;
				// The five values sit 2 units apart along x, from 160 to 168. They are turned 180
				// degrees about y.
				Instantiate(Coin5,new Vector3(160,9,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(162,9,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(164,9,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(166,9,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(168,9,0),Quaternion.Euler(0,180,0));
			}			
		}

		if(transform.position.x>240) {
			if(total < 2) {
				
				total++;
				Instantiate(Coin5,new Vector3(274,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(276,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(278,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(280,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(282,4,0),Quaternion.Euler(0,180,0));
			}			
		}

		if(transform.position.x>420) {
			if(total < 3) {
				
				total++;
				Instantiate(Coin5,new Vector3(454,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(456,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(458,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(460,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(462,4,0),Quaternion.Euler(0,180,0));
			}			
		}

		// This trigger is only 10 units after the one at 420. Its coins are placed 130 units
		// ahead, at 560 to 568.
		if(transform.position.x>430) {
			if(total < 4) {
				
				total++;
				Instantiate(Coin5,new Vector3(560,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(562,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(564,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(566,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(568,4,0),Quaternion.Euler(0,180,0));
			}			
		}

		if(transform.position.x>630) {
			if(total < 5) {
				
				total++;
				Instantiate(Coin5,new Vector3(662,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(664,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(666,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(668,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(670,4,0),Quaternion.Euler(0,180,0));
			}			
		}

		if(transform.position.x>750) {
			if(total < 6) {
				
				total++;
				Instantiate(Coin5,new Vector3(790,12,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(792,12,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(794,12,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(796,12,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(798,12,0),Quaternion.Euler(0,180,0));
			}			
		}

		if(transform.position.x>900) {
			if(total < 7) {
				
				total++;
				Instantiate(Coin5,new Vector3(944,6,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(946,6,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(948,6,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(950,6,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(952,6,0),Quaternion.Euler(0,180,0));
			}			
		}

		if(transform.position.x>1200) {
			if(total < 8) {
				
				total++;
				Instantiate(Coin5,new Vector3(1230,23,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(1232,23,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(1234,23,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(1236,23,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(1238,23,0),Quaternion.Euler(0,180,0));
			}			
		}


		// Fuel uses its own counter, VarFuel, so these triggers can share the coin triggers' points
		// without interfering. At 630 both a coin row and a refill spawn in the same frame.
		if(transform.position.x>270) {
			if(VarFuel < 1) {
				
				VarFuel++;
				Instantiate(fuelBonus,new Vector3(300,7,0),Quaternion.Euler(0,180,0));						
			}			
		}

		if(transform.position.x>630) {
			if(VarFuel < 2) {
				
				VarFuel++;
				Instantiate(fuelBonus,new Vector3(680,7,0),Quaternion.Euler(0,180,0));							
			}			
		}

		if(transform.position.x>930) {
			if(VarFuel < 3) {
				
				VarFuel++;
				Instantiate(fuelBonus,new Vector3(990,9,0),Quaternion.Euler(0,180,0));							
			}			
		}


	}
}
