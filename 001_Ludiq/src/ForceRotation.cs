/*
 * Sets world rotation to fixed Euler angles on enable, through SetRotation, or every LateUpdate
 * after Update movement has run.
 */
using UnityEngine;
using UnityEngine.Events;
public class ForceRotation : MonoBehaviour
{
    [SerializeField] protected UnityEngine.Vector3 desiredRotation;
    [SerializeField] protected bool SetOnEnabled;
    [SerializeField] protected bool setOnLateUpdate;
    private void OnEnable()
    {
        if (SetOnEnabled)
        {
            SetRotation();
        }
    }
    public void SetRotation()
    {
        transform.rotation = Quaternion.Euler(desiredRotation);
    }
    private void LateUpdate()
    {
        if(setOnLateUpdate)
            transform.rotation = Quaternion.Euler(desiredRotation);
    }
}
