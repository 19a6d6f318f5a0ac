/*
 * Places groups of pickups at fixed world positions as this object moves right. Update runs every
 * frame and tests every trigger in order. The static counters total (coin rows) and VarFuel (fuel
 * pickups) record how many groups of each kind have already been spawned. Start resets both
 * counters to zero, so a reloaded scene spawns everything again. Because the counters are static,
 * every instance of this class shares them.
 */
using UnityEngine;
/// <summary>
/// Spawns coin rows and fuel pickups ahead of this object as its x position passes fixed trigger
/// points; each trigger fires on the first frame with x past its point, for example x &gt; 40.
/// </summary>
public class InstantionLevel6 : MonoBehaviour {
	/// <summary>
	/// Coin prefabs. Each row places them in this order from left to right, 2 units apart.
	/// </summary>
	public GameObject Coin5;
	public GameObject Coin10;
	public GameObject Coin25;
	public GameObject Coin50;
	public GameObject Coin100;
	/// <summary>
	/// Used only by the three fuel triggers below.
	/// </summary>
	public GameObject fuelBonus;
	/// <summary>
	/// Count of coin rows already spawned. The row with rank k fires only while total is below k,
	/// then raises it to k, so total reaches 8 once x passes 1160.
	/// </summary>
	public static int total;
	/// <summary>
	/// Works like total, but for the three fuel pickups. Keeping it separate lets coin and fuel
	/// triggers interleave in x, so at x = 301 total is 3 and VarFuel is 1.
	/// </summary>
	public static int VarFuel;
	
	// Use this for initialization
	void Start () {
		// Needed because static values outlive the scene. Without this reset, a reloaded level
		// would keep the previous run's counts and skip the rows already counted.
		total = 0;
		VarFuel = 0;
	}
	
	// Update is called once per frame
	void Update () {

		// A frame that steps well past a point still fires it, and the triggers of a kind fire in
		// their listed order.
		if(transform.position.x>40){
			// total<1 stops the same row being spawned again on later frames.
			if(total<1){
				total++;
				// The row starts 28 units past its trigger (68 - 40), at height 5, and each coin
				// is turned 180 degrees about y.
				Instantiate(Coin5, new Vector3(68,5,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(70,5,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(72,5,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(74,5,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(76,5,0),Quaternion.Euler (0, 180, 0));
			}
		}
		
		
		// Rank 2 can rely on total already being at least 1, because any x > 200 also passes the x
		// > 40 block, which runs earlier in the same Update.
		if(transform.position.x>200){
			if(total<2){
				total++;
				Instantiate(Coin5, new Vector3(228,23,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(230,23,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(232,23,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(234,23,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(236,23,0),Quaternion.Euler (0, 180, 0));
			}
		}
		
		
		if(transform.position.x>280){
			if(total<3){
				total++;
				Instantiate(Coin5, new Vector3(312,18,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(314,18,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(316,18,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(318,18,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(320,18,0),Quaternion.Euler (0, 180, 0));
			}
		}
		
		
		// This row is twice as long: two runs of the five coins from 520 to 538, still 2 units
		// apart, counted as one step of total.
		if(transform.position.x>490){
			if(total<4){
				total++;
				Instantiate(Coin5, new Vector3(520,16,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(522,16,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(524,16,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(526,16,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(528,16,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin5, new Vector3(530,16,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(532,16,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(534,16,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(536,16,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(538,16,0),Quaternion.Euler (0, 180, 0));
			}
		}
		
		
		if(transform.position.x>630){
			if(total<5){
				total++;
				Instantiate(Coin5, new Vector3(662,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(664,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(666,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(668,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(670,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin5, new Vector3(672,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(674,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(676,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(678,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(680,3,0),Quaternion.Euler (0, 180, 0));
			}
		}
		
		
		if(transform.position.x>800){
			if(total<6){
				total++;
				Instantiate(Coin5, new Vector3(824,14,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(826,14,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(828,14,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(830,14,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(832,14,0),Quaternion.Euler (0, 180, 0));
			}
		}
		
		
		if(transform.position.x>910){
			if(total<7){
				total++;
				Instantiate(Coin5, new Vector3(940,14,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(942,14,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(944,14,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(946,14,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(948,14,0),Quaternion.Euler (0, 180, 0));
			}
		}
		
		
		// Last coin rank. After it, total stays at 8 and no coin block can fire until Start runs
		// again.
		if(transform.position.x>1160){
			if(total<8){
				total++;
				Instantiate(Coin5, new Vector3(1190,8,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(1192,8,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(1194,8,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(1196,8,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(1198,8,0),Quaternion.Euler (0, 180, 0));
			}
		}
		
		
		// Fuel rank 1 puts its pickup 65 units ahead (365 - 300), a longer lead than any coin row.
		if(transform.position.x>300){
			if(VarFuel<1){
				VarFuel++;
				Instantiate(fuelBonus, new Vector3(365, 14,0), Quaternion.Euler (0, 180, 0));
			}
		}
		
		
		if(transform.position.x>600){
			if(VarFuel<2){
				VarFuel++;
				Instantiate(fuelBonus, new Vector3(630, 5,0), Quaternion.Euler (0, 180, 0));
			}
		}
		
		
		// Final fuel pickup. Once VarFuel is 3, every fuel block stays idle.
		if(transform.position.x>950){
			if(VarFuel<3){
				VarFuel++;
				Instantiate(fuelBonus, new Vector3(990, 6,0), Quaternion.Euler (0, 180, 0));
			}
		}
	}
}
