/*
 * Each frame moves this object 30% of the remaining way toward the target's x and y, keeping its
 * own z.
 */
using UnityEngine;
public class CameraFocus : MonoBehaviour {
public Transform FocusTarget;	
	
	// Update is called once per frame
	void Update () {
	Vector3 p = FocusTarget.position;
        p.z = transform.position.z;
        Vector3 c = transform.position;

        float a = 0.3f;
        transform.position = (1.0f - a) * c + a * p;
	
	}
}
