/*
 * Spawns fixed coin waves and fuel pickups ahead of the car as it passes set x positions. Each
 * wave is gated by the static counter total: it fires only when the car is past its x and total
 * equals the number of earlier waves, then bumps total. So waves fire once each and strictly in
 * the listed order. Fuel pickups use the separate counter VarFuel the same way. Start resets both
 * counters, so a car placed past a threshold gets that wave on the first frame.
 */
using UnityEngine;

public class InstantiationScript : MonoBehaviour {

	/// <summary>
	/// Every coin is spawned with a 180-degree turn about y.
	/// </summary>
	public GameObject Car, Coin5, Coin10, Coin25, Coin50, Coin100,fuelBonus;
	/// <summary>
	/// Static, so every instance shares them; total counts waves fired and VarFuel counts fuel
	/// pickups fired.
	/// </summary>
	public static int total,VarFuel;
	
	// Use this for initialization
 	void Start () {
		total = 0;
		VarFuel = 0;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	if(Car.transform.position.x > 4)
		{
			// The outer x > 4 test is covered by x > 5, so this wave needs the car past 5.
			if(Car.transform.position.x > 5 && total < 1) 
			{
				 total++;
				// Two rows of five, one coin of each value. The first row is flat at y 5 from x 46
				// to 54; the second climbs from y 6 to 10 over x 66 to 74.
				Instantiate(Coin5, new Vector3(46,5, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin10, new Vector3(48,5, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin25, new Vector3(50,5, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin50, new Vector3(52,5, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin100, new Vector3(54,5, 0), Quaternion.Euler(0,180,0));
				
				
				Instantiate(Coin5, new Vector3(66,6, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin10, new Vector3(68,7, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin25, new Vector3(70,8, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin50, new Vector3(72,9, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin100, new Vector3(74,10, 0), Quaternion.Euler(0,180,0));
			}
		}
	
		// Blocks run top to bottom in one frame, so a frame that moves the car from x 70 to 210
		// fires this wave and the next together, with total going from 1 to 3.
		if(Car.transform.position.x > 80)
		{
			// From here each wave fires on the first frame with the car past its x, here 80, even a
			// frame that jumps well past it.
			if(total < 2) 
			{
				 total++;
				// Ten coins in a line falling by 0.5 per coin, from y 11.5 at x 102 to y 7 at x
				// 120.
				Instantiate(Coin5, new Vector3(102,11.5f, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin10, new Vector3(104,11, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin25, new Vector3(106,10.5f, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin50, new Vector3(108,10, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin100, new Vector3(110,9.5f, 0), Quaternion.Euler(0,180,0));
				
				
				Instantiate(Coin5, new Vector3(112,9, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin10, new Vector3(114,8.5f, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin25, new Vector3(116,8, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin50, new Vector3(118,7.5f, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin100, new Vector3(120,7, 0), Quaternion.Euler(0,180,0));
			}
		}

	
		if(Car.transform.position.x > 200)
		{
			if(total < 3) 
			{
				 total++;
				// Twenty coins: this row and the next at y 8, x 230 to 248 in steps of 2.
				Instantiate(Coin5, new Vector3(230,8, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin10, new Vector3(232,8, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin25, new Vector3(234,8, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin50, new Vector3(236,8, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin100, new Vector3(238,8, 0), Quaternion.Euler(0,180,0));
				
				Instantiate(Coin5, new Vector3(240,8, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin10, new Vector3(242,8, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin25, new Vector3(244,8, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin50, new Vector3(246,8, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin100, new Vector3(248,8, 0), Quaternion.Euler(0,180,0));



				// The same x positions again at y 10, a second layer two units above.
				Instantiate(Coin5, new Vector3(230,10, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin10, new Vector3(232,10, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin25, new Vector3(234,10, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin50, new Vector3(236,10, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin100, new Vector3(238,10, 0), Quaternion.Euler(0,180,0));
				
				Instantiate(Coin5, new Vector3(240,10, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin10, new Vector3(242,10, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin25, new Vector3(244,10, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin50, new Vector3(246,10, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin100, new Vector3(248,10, 0), Quaternion.Euler(0,180,0));

			}
		}

		if(Car.transform.position.x > 400)
		{
			if(total < 4) 
			{
				 total++;
				// Ten coins at y 4, x 450 to 468.
				Instantiate(Coin5, new Vector3(450,4, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin10, new Vector3(452,4, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin25, new Vector3(454,4, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin50, new Vector3(456,4, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin100, new Vector3(458,4, 0), Quaternion.Euler(0,180,0));
				
				Instantiate(Coin5, new Vector3(460,4, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin10, new Vector3(462,4, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin25, new Vector3(464,4, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin50, new Vector3(466,4, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin100, new Vector3(468,4, 0), Quaternion.Euler(0,180,0));

			}
		}
		if(Car.transform.position.x > 520)
		{
			if(total < 5) 
			{
				 total++;
				// Five coins at y 11, x 558 to 566.
				Instantiate(Coin5, new Vector3(558,11, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin10, new Vector3(560,11, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin25, new Vector3(562,11, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin50, new Vector3(564,11, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin100, new Vector3(566,11, 0), Quaternion.Euler(0,180,0));
			}
		}
		if(Car.transform.position.x > 620)
		{
			if(total < 6) 
			{
				 total++;
				Instantiate(Coin5, new Vector3(654,3, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin10, new Vector3(656,3, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin25, new Vector3(658,3, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin50, new Vector3(660,3, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin100, new Vector3(662,3, 0), Quaternion.Euler(0,180,0));
			}
		}
		if(Car.transform.position.x > 730)
		{
			if(total < 7) 
			{
				 total++;
				// These spawn only two units ahead of the 730 trigger, far closer than earlier
				// waves. Ten coins rise one unit per coin, from y 2 to y 11.
				Instantiate(Coin5, new Vector3(732,2, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin10, new Vector3(734,3, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin25, new Vector3(736,4, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin50, new Vector3(738,5, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin100, new Vector3(740,6, 0), Quaternion.Euler(0,180,0));
				
				Instantiate(Coin5, new Vector3(742,7, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin10, new Vector3(744,8, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin25, new Vector3(746,9, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin50, new Vector3(748,10, 0), Quaternion.Euler(0,180,0));
				Instantiate(Coin100, new Vector3(750,11, 0), Quaternion.Euler(0,180,0));

			}
		}


		// Fuel checks come after all coin waves but use their own counter, so a fuel pickup can
		// fire in the same frame as a wave.
		if(Car.transform.position.x > 270)
		{
			if(VarFuel < 1) 
			{
				 VarFuel++;
				// Spawns 30 units ahead of the 270 trigger.
				Instantiate(fuelBonus, new Vector3(300,8, 0), Quaternion.Euler(0,180,0));
			}
		}

		if(Car.transform.position.x > 550)
		{
			if(VarFuel < 2) 
			{
				 VarFuel++;
				// Needs VarFuel at 1, so the pickup at 600 appears only after the one at 300.
				Instantiate(fuelBonus, new Vector3(600,8, 0), Quaternion.Euler(0,180,0));
			}
		}
	
	}
}
