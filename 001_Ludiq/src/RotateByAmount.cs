/*
 * Rotates this object about a fixed axis, either by a raw amount or by a per-second rate scaled by
 * the frame or physics time step.
 */
using UnityEngine;


public class RotateByAmount : MonoBehaviour
{
    [SerializeField] private Vector3 axis; 
    public void RotateBy(float amount)
    {
        transform.Rotate(axis * amount);
    }

    public void RotateByDelta(float amount)
    {
        RotateBy(amount * Time.deltaTime);
    }

    public void RotateByFixedDelta(float amount)
    {
        RotateBy(amount * Time.fixedDeltaTime);
    }
}
