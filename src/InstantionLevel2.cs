/*
 * Spawns coin rows and fuel bonuses ahead of this object as its x position passes fixed trigger
 * points, each group once per reset. Update compares x with a list of points. Each coin point is
 * tied to the next value of the static counter total, and each fuel point to the next value of
 * VarFuel. So points fire in order, and raising a counter marks that group as spawned. Start
 * zeroes both counters, and because they are static, all instances of this class share them.
 */
using UnityEngine;

public class InstantionLevel2 : MonoBehaviour {

/// <summary>
/// The five coin prefabs are always placed in this order, 2 units apart along x, so a group spans 8
/// units, for example 70 to 78.
/// </summary>
public GameObject Coin5;
public GameObject Coin10;
public GameObject Coin25;
public GameObject Coin50;
public GameObject Coin100;
 /// <summary>
 /// Prefab cloned once at each fuel trigger point.
 /// </summary>
 public GameObject fuelBonus;

/// <summary>
/// Counts coin triggers already fired, from 0 up to 9 here. Trigger k spawns only while total is
/// below k, so it fires after triggers 1 to k-1 and then never again until a reset.
/// </summary>
public static int total;
/// <summary>
/// Same scheme as total but for the six fuel points. Its own count means coin and fuel triggers
/// never block each other.
/// </summary>
public static int VarFuel;

	
	
	/// <summary>
	/// Any instance starting zeroes these static counters for every instance, so the groups whose
	/// points are already passed spawn again on the next Update.
	/// </summary>
	void Start () {
		total = 0;
        VarFuel = 0;
	}
	
	/// <summary>
	/// Checks run top to bottom each frame, so one frame can fire several triggers. With total 0
	/// and x at 360, the block at 4 raises total to 1, and the block at 350 then sees 1 &lt; 2,
	/// raises it to 2 and spawns its group too.
	/// </summary>
	void Update () {
        // A trigger fires on the first frame with x past its point, here 4, even a frame that
        // jumps well past it; total then keeps it from firing again.
        if (transform.position.x > 4){if (total < 1){total++;
        // Euler(0, 180, 0) turns each clone half a turn about the y axis. This group lies 66 to 74
        // units ahead of its trigger point.
        Instantiate(Coin5, new Vector3(70, 2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(72, 2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(74, 2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(76, 2, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(78, 2, 0), Quaternion.Euler(0, 180, 0));}}
        if (transform.position.x > 350) { if (total < 2) {total++;
        // Here y rises by 1 per coin, from 8 to 12, so the row slopes upward.
        Instantiate(Coin5, new Vector3(396, 8, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(398, 9, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(400, 10, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(402, 11, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(404, 12, 0), Quaternion.Euler(0, 180, 0));} }
        if (transform.position.x > 470){ if (total < 3) {total++;
        Instantiate(Coin5, new Vector3(500, -5, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(502, -5, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(504, -5, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(506, -5, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(508, -5, 0), Quaternion.Euler(0, 180, 0));}}
        if (transform.position.x > 670){ if (total < 4) {total++;
        Instantiate(Coin5, new Vector3(700, 3, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(702, 3, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(704, 3, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(706, 3, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(708, 3, 0), Quaternion.Euler(0, 180, 0));}}
        if (transform.position.x > 860){ if (total < 5) {total++;
        Instantiate(Coin5, new Vector3(890, 3, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(892, 3, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(894, 3, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(896, 3, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(898, 3, 0), Quaternion.Euler(0, 180, 0));}}
        if (transform.position.x > 1150) { if (total < 6) {total++;
        Instantiate(Coin5, new Vector3(1190, -4, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(1192, -4, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(1194, -4, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(1196, -4, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(1198, -4, 0), Quaternion.Euler(0, 180, 0));}}
        if (transform.position.x >1350){ if (total < 7) {total++;
        Instantiate(Coin5, new Vector3(1390, 20, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(1392, 20, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(1394, 20, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(1396, 20, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(1398, 20, 0), Quaternion.Euler(0, 180, 0));}}
        if (transform.position.x > 1500) { if (total < 8) {total++;
        Instantiate(Coin5, new Vector3(1546, 26, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(1548, 26, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(1550, 26, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(1552, 26, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(1554, 26, 0), Quaternion.Euler(0, 180, 0));}}
        if (transform.position.x > 1800){ if (total < 9) {total++;
        Instantiate(Coin5, new Vector3(1830, 36, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin10, new Vector3(1832, 36, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin25, new Vector3(1834, 36, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin50, new Vector3(1836, 36, 0), Quaternion.Euler(0, 180, 0));
        Instantiate(Coin100, new Vector3(1838, 36, 0), Quaternion.Euler(0, 180, 0));}}
        // Fuel triggers are checked after coin triggers in the same frame, and their points
        // differ from every coin point in this level.
        if (transform.position.x > 300){ if (VarFuel < 1) {VarFuel++;
              Instantiate(fuelBonus, new Vector3(340, 7, 0), Quaternion.Euler(0, 180, 0));}}
         if (transform.position.x > 630){ if (VarFuel < 2) {VarFuel++;
              Instantiate(fuelBonus, new Vector3(660, 7, 0), Quaternion.Euler(0, 180, 0));}}
        if (transform.position.x > 930){ if (VarFuel < 3) {VarFuel++;
              Instantiate(fuelBonus, new Vector3(970, 3, 0), Quaternion.Euler(0, 180, 0));}}
                if (transform.position.x > 1260){ if (VarFuel < 4) {VarFuel++;
              Instantiate(fuelBonus, new Vector3(1300, 14, 0), Quaternion.Euler(0, 180, 0));}}
                    // This point, 1570, is shared with the next check.
                    if (transform.position.x > 1570){ if (VarFuel < 5) {VarFuel++;
              // Once x passes 1570 with VarFuel at 4, this block raises it to 5. The next block
              // then sees 5 < 6 and fires in the same frame, so the bonuses at 1600 and 1900
              // appear together.
              Instantiate(fuelBonus, new Vector3(1600, 30, 0), Quaternion.Euler(0, 180, 0));}}
                        if (transform.position.x > 1570){ if (VarFuel < 6) {VarFuel++;
              Instantiate(fuelBonus, new Vector3(1900, 40, 0), Quaternion.Euler(0, 180, 0));}}
    }
}
