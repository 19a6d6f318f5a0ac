using UnityEngine;

/// <summary>
/// Spawns coin rows and fuel refills ahead of the object this is attached to, based only on its x
/// position. Each group has a one-unit trigger window and a counter limit.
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
		
		// The group fires only while x is strictly between 130 and 131. If the object moves more
		// than one unit in a single frame, it can jump the window and this group never spawns.
		if(transform.position.x>130) {
			// "total < 1" rather than "== 0" means a later group still fires even if an earlier
			// one was missed. The missed group is simply lost. Each firing raises total by one, so
			// a window revisited later cannot spawn again.
			if(transform.position.x<131 && total < 1) {
				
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
			if(transform.position.x<241 && total < 2) {
				
				total++;
				Instantiate(Coin5,new Vector3(274,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(276,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(278,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(280,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(282,4,0),Quaternion.Euler(0,180,0));
			}			
		}

		if(transform.position.x>420) {
			if(transform.position.x<421 && total < 3) {
				
				total++;
				Instantiate(Coin5,new Vector3(454,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(456,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(458,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(460,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(462,4,0),Quaternion.Euler(0,180,0));
			}			
		}

		// This window starts only 10 units after the one at 420. Its coins are placed 130 units
		// ahead, at 560 to 568.
		if(transform.position.x>430) {
			if(transform.position.x<431 && total < 4) {
				
				total++;
				Instantiate(Coin5,new Vector3(560,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(562,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(564,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(566,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(568,4,0),Quaternion.Euler(0,180,0));
			}			
		}

		if(transform.position.x>630) {
			if(transform.position.x<631 && total < 5) {
				
				total++;
				Instantiate(Coin5,new Vector3(662,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(664,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(666,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(668,4,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(670,4,0),Quaternion.Euler(0,180,0));
			}			
		}

		if(transform.position.x>750) {
			if(transform.position.x<751 && total < 6) {
				
				total++;
				Instantiate(Coin5,new Vector3(790,12,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(792,12,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(794,12,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(796,12,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(798,12,0),Quaternion.Euler(0,180,0));
			}			
		}

		if(transform.position.x>900) {
			if(transform.position.x<901 && total < 7) {
				
				total++;
				Instantiate(Coin5,new Vector3(944,6,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(946,6,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(948,6,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(950,6,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(952,6,0),Quaternion.Euler(0,180,0));
			}			
		}

		if(transform.position.x>1200) {
			if(transform.position.x<1201 && total < 8) {
				
				total++;
				Instantiate(Coin5,new Vector3(1230,23,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin10,new Vector3(1232,23,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin25,new Vector3(1234,23,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin50,new Vector3(1236,23,0),Quaternion.Euler(0,180,0));
				Instantiate(Coin100,new Vector3(1238,23,0),Quaternion.Euler(0,180,0));
			}			
		}


		// Fuel uses its own counter, VarFuel, so these windows can overlap the coin windows
		// without interfering. At 630 both a coin row and a refill spawn in the same frame.
		if(transform.position.x>270) {
			if(transform.position.x<271 && VarFuel < 1) {
				
				VarFuel++;
				Instantiate(fuelBonus,new Vector3(300,7,0),Quaternion.Euler(0,180,0));						
			}			
		}

		if(transform.position.x>630) {
			if(transform.position.x<631 && VarFuel < 2) {
				
				VarFuel++;
				Instantiate(fuelBonus,new Vector3(680,7,0),Quaternion.Euler(0,180,0));							
			}			
		}

		if(transform.position.x>930) {
			if(transform.position.x<931 && VarFuel < 3) {
				
				VarFuel++;
				Instantiate(fuelBonus,new Vector3(990,9,0),Quaternion.Euler(0,180,0));							
			}			
		}


	}
}
