/*
 * Spawns coin rows and fuel bonuses ahead of this object as its x passes fixed trigger points. The
 * static counter total gates eight coin points and VarFuel gates three fuel points. Each point
 * fires only when its counter equals the point's index minus one, then raises it, so groups appear
 * once and in order until Start resets the counters. These counters are separate from the level 2
 * class's fields of the same names.
 */
using UnityEngine;

public class InstantionLevel3 : MonoBehaviour {

public GameObject Coin5;
public GameObject Coin10;
public GameObject Coin25;
public GameObject Coin50;
public GameObject Coin100;
 public GameObject fuelBonus;

/// <summary>
/// Counts coin triggers fired, 0 to 8. The first trigger spawns ten coins, so total is not a count
/// of coins.
/// </summary>
public static int total;
/// <summary>
/// Counts fuel triggers fired, 0 to 3.
/// </summary>
public static int VarFuel;

	
	
	/// <summary>
	/// The counters are static, so any instance starting zeroes them for all instances, and groups
	/// whose points are already passed will spawn again.
	/// </summary>
	void Start () {
		total = 0;
        VarFuel = 0;
	}
	
	/// <summary>
	/// If x is already past several points, one frame fires them all. At x 300 with both counters
	/// 0, coin triggers at 40, 190 and 280 fire in turn. The fuel check at 300 then finds 300 &gt;
	/// 300 false and waits for a later frame.
	/// </summary>
	void Update () {
        // This first trigger, at x 40, places two rows at once: one at height
        // 11 from x 75 and one at height 6 from x 100.
        if (transform.position.x > 40){if (total < 1){total++;
        Instantiate(Coin5, new Vector3(75, 11, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(77, 11, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(79, 11, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(81, 11, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(83, 11, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin5, new Vector3(100, 6, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(102, 6, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(104, 6, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(106, 6, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(108, 6, 0), Quaternion.Euler(0, 180, 0));}}
        if (transform.position.x > 190) { if (total < 2) {total++;
        // This row sits at y 0, lower than the first trigger's rows at 11 and 6.
        Instantiate(Coin5, new Vector3(220, 0, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(222, 0, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(224, 0, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(226, 0, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(228, 0, 0), Quaternion.Euler(0, 180, 0));} }
        if (transform.position.x > 280){ if (total < 3) {total++;
        // Rows at 310 and 500 lie below zero, at -2 and -3.
        Instantiate(Coin5, new Vector3(310, -2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(312, -2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(314, -2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(316, -2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(318, -2, 0), Quaternion.Euler(0, 180, 0));}}
        if (transform.position.x > 480){ if (total < 4) {total++;
        Instantiate(Coin5, new Vector3(500, -3, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(502, -3, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(504, -3, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(506, -3, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(508, -3, 0), Quaternion.Euler(0, 180, 0));}}
        // The coin trigger at 630 matches the second fuel trigger, but the two use separate
        // counters, so both fire on the same frame.
        if (transform.position.x > 630){ if (total < 5) {total++;
        Instantiate(Coin5, new Vector3(662, 4, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(664, 4, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(666, 4, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(668, 4, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(670, 4, 0), Quaternion.Euler(0, 180, 0));}}
        if (transform.position.x > 750) { if (total < 6) {total++;
        Instantiate(Coin5, new Vector3(798, 2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(800, 2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(802, 2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(804, 2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(806, 2, 0), Quaternion.Euler(0, 180, 0));}}
        if (transform.position.x > 900){ if (total < 7) {total++;
        Instantiate(Coin5, new Vector3(942, 2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(944, 2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(946, 2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(948, 2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(950, 2, 0), Quaternion.Euler(0, 180, 0));}}
        if (transform.position.x > 1170) { if (total < 8) {total++;
        // Last coin trigger. After it, total stays at 8 and every coin block is skipped for the
        // rest of the run.
        Instantiate(Coin5, new Vector3(1200, 16, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(1202, 16, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(1204, 16, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(1206, 16, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(1208, 16, 0), Quaternion.Euler(0, 180, 0));}}

         // Fuel gating runs on VarFuel alone.
         if (transform.position.x > 300){ if (VarFuel < 1) {VarFuel++;
              // The bonus lands 40 units past its trigger at 300.
              Instantiate(fuelBonus, new Vector3(340, 4, 0), Quaternion.Euler(0, 180, 0));}}
         if (transform.position.x > 630){ if (VarFuel < 2) {VarFuel++;
              Instantiate(fuelBonus, new Vector3(658, 5, 0), Quaternion.Euler(0, 180, 0));}}
        // Last fuel trigger. After it, VarFuel stays at 3 and no more bonuses spawn until a reset.
        if (transform.position.x > 950){ if (VarFuel < 3) {VarFuel++;
              Instantiate(fuelBonus, new Vector3(990, 20, 0), Quaternion.Euler(0, 180, 0));}}
    }
}
