/*
 * Each frame, this object's x and y are snapped onto one of five assigned cars, chosen at start
 * from the saved "Car" preference, while its own z is kept.
 */
using UnityEngine;
using System;

[Serializable]
public class SmoothFollow2D : MonoBehaviour
{
    public Transform target;
    public Transform car1;
    public Transform car2;
    public Transform car3;
    public Transform car4;
    public Transform car5;
    public float smoothTime = 0.3f;
    private Transform thisTransform;
    private Vector2 velocity;

    void Start()
    {
        // The screen stays on.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        thisTransform = transform;
        // Values outside 1 to 5 match no branch, so target keeps whatever was assigned in the
        // Inspector.
        if (PlayerPrefs.GetInt("Car") == 1)
        {
            target = car1;
        }
        else if(PlayerPrefs.GetInt("Car") == 2)
        {
            target = car2;
        }
        else if (PlayerPrefs.GetInt("Car") == 3)
        {
            target = car3;
        }
        else if (PlayerPrefs.GetInt("Car") == 4)
        {
            target = car4;
        }
        else if (PlayerPrefs.GetInt("Car") == 5)
        {
            target = car5;
        }
    }

    void Update()
    {
        // Only x and y follow the target, so a camera at z -10 stays at z -10.
        Vector3 position = thisTransform.position;
        position.x = target.position.x;
        thisTransform.position = position;
        position = thisTransform.position;
        position.y = target.position.y;
        thisTransform.position = position;
    }
}
