/*
 * Spins the object about its own Z axis at AngularSpeed degrees per second.
 */
using UnityEngine;

public class DAX_Rotator : MonoBehaviour {

    public float AngularSpeed = 360.0f;
    void Awake()
    {
    }

    void Update()
    {
        gameObject.transform.Rotate(0f, 0f, AngularSpeed * Time.deltaTime, Space.Self);
    }

}
