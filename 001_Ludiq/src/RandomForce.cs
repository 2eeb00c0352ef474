/*
 * Gives a Rigidbody a single impulse with a random horizontal heading and strength plus a random
 * upward push. It does this automatically on enable when applyOnEnable is set.
 */
using UnityEngine;
public class RandomForce : MonoBehaviour
{
    [SerializeField] private bool applyOnEnable = true;
    [SerializeField] private Rigidbody _rigidbody;
    [SerializeField] private float minHorizontalForce = 5;
    [SerializeField] private float maxHorizontalForce = 10;
    [SerializeField] private float minVerticalForce = 5;
    [SerializeField] private float maxVerticalForce = 10;
    private void OnEnable()
    {
        if (applyOnEnable)
        {
            ApplyRandomForce();
        }
    }
    public void ApplyRandomForce()
    {
        Vector3 horizontalForce = (Vector3.forward * (Random.Range(minHorizontalForce, maxHorizontalForce)));
        // The integer Random.Range overload picks a yaw from 0 to 359 degrees, which turns the
        // forward vector into a random horizontal direction.
        horizontalForce = Quaternion.Euler(new Vector3(0, Random.Range(0, 360), 0)) * horizontalForce;

        Vector3 vertForce = (Vector3.up * (Random.Range(minVerticalForce, maxVerticalForce))); 

        _rigidbody.AddForce(horizontalForce + vertForce, ForceMode.Impulse);
        
    }
}
