/*
 * Lays out coins and fuel for another level, using the same scheme as InstantionLevel6. Every
 * frame, Update compares this object's x with eight coin trigger points and three fuel trigger
 * points, and each point spawns its group of prefabs once. The static counters total and VarFuel
 * hold how many coin and fuel groups have been placed. Start zeroes them, and each block fires
 * only while its counter is below its rank. Only the positions differ from the other level.
 */
using UnityEngine;
public class InstantionLevel7 : MonoBehaviour {
	public GameObject Coin5;
	public GameObject Coin10;
	public GameObject Coin25;
	public GameObject Coin50;
	public GameObject Coin100;
	public GameObject fuelBonus;
	/// <summary>
	/// Shared by all instances and kept across scene loads. It reaches 8 once x passes 1120.
	/// </summary>
	public static int total;
	public static int VarFuel;
	
	// Use this for initialization
	void Start () {
		// These statics are separate from InstantionLevel6's fields of the same names, so each
		// level class keeps its own counts. Zeroing them lets a replay of this level spawn
		// everything again.
		total = 0;
		VarFuel = 0;
	}
	
	// Update is called once per frame
	void Update () {

		// The trigger is x > 60; the ordering rule on total means triggers must stay listed by
		// rising x with ranks 1, 2, 3 and so on.
		if(transform.position.x>60) {
			if(total<1){
				total++;
				// The row sits at height 8 and starts 28 units past the trigger (88 - 60), with
				// coins 2 apart and turned 180 degrees about y.
				Instantiate(Coin5, new Vector3(88,8,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(90,8,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(92,8,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(94,8,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(96,8,0),Quaternion.Euler (0, 180, 0));
			}
		}

		// Double row: ten coins from 160 to 178 at height 3, counted as a single step of total.
		if(transform.position.x>130) {
			if(total<2){
				total++;
				Instantiate(Coin5, new Vector3(160,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(162,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(164,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(166,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(168,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin5, new Vector3(170,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(172,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(174,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(176,3,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(178,3,0),Quaternion.Euler (0, 180, 0));
			}
		}

		

		
		if(transform.position.x>280) {
			if(total<3){
				total++;
				Instantiate(Coin5, new Vector3(314,17,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(316,17,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(318,17,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(320,17,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(322,17,0),Quaternion.Euler (0, 180, 0));
			}
		}
		
		

		// Unlike the flat rows, this one slopes down, with heights 8, 7, 6, 6 and 5 from x 500 to
		// 508.
		if(transform.position.x>470) {
			if(total<4){
				total++;
				Instantiate(Coin5, new Vector3(500,8,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(502,7,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(504,6,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(506,6,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(508,5,0),Quaternion.Euler (0, 180, 0));
			}
		}
		



		// Same trigger, positions and double row as the x > 630 block in InstantionLevel6.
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
		
		

		if(transform.position.x>780){
			if(total<6){
				total++;
				Instantiate(Coin5, new Vector3(810,8,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(812,8,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(814,8,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(816,8,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(818,8,0),Quaternion.Euler (0, 180, 0));
			}
		}
		
		

		if(transform.position.x>890){
			if(total<7){
				total++;
				Instantiate(Coin5, new Vector3(924,4,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(926,4,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(928,4,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(930,4,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(932,4,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin5, new Vector3(934,4,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(936,4,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(938,4,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(940,4,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(942,4,0),Quaternion.Euler (0, 180, 0));
			}
		}
		

		// Last coin rank, with a 30-unit lead (1150 - 1120). Once it fires, total stays at 8.
		if(transform.position.x>1120){
			if(total<8){
				total++;
				Instantiate(Coin5, new Vector3(1150,4,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin10, new Vector3(1152,4,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin25, new Vector3(1154,4,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin50, new Vector3(1156,4,0),Quaternion.Euler (0, 180, 0));
				Instantiate(Coin100, new Vector3(1158,4,0),Quaternion.Euler (0, 180, 0));
			}
		}
		
		

		// Fuel triggers are at 330, 670 and 1000, interleaved with the coin triggers but counted only
		// by VarFuel.
		if(transform.position.x>330){
			// Example: a frame that moves x from 320 to 335 fires this pickup and raises VarFuel
			// to 1, while total is left unchanged.
			if(VarFuel<1){
				VarFuel++;
				Instantiate(fuelBonus, new Vector3(360, 15,0), Quaternion.Euler (0, 180, 0));
			}
		}
		
		

		// The pickup lands 30 units ahead, at x 700 and height 5.
		if(transform.position.x>670){
			if(VarFuel<2){
				VarFuel++;
				Instantiate(fuelBonus, new Vector3(700,5,0), Quaternion.Euler (0, 180, 0));
			}
		}
		
		

		// Last fuel rank. With VarFuel at 3, none of the fuel blocks can fire again before Start
		// resets it.
		if(transform.position.x>1000){
			if(VarFuel<3){
				VarFuel++;
				Instantiate(fuelBonus, new Vector3(1030,14,0), Quaternion.Euler (0, 180, 0));
			}
		}
	}

}
