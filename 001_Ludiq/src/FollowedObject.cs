using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// An object that others follow: every frame each follower moves toward it at followSpeed, so
/// what it picks up travels with it.
/// </summary>
public class FollowedObject : MonoBehaviour
{
    public List<Transform> followerObjects = new List<Transform>();
    public float followSpeed = 20f;

    /// <summary>Starts with no followers.</summary>
    public void Init()
    {
        followerObjects.Clear();
    }

    private void LateUpdate()
    {
        followerObjects.RemoveAll(follower => follower == null);
        foreach (Transform follower in followerObjects)
        {
            follower.position = Vector3.MoveTowards(follower.position, transform.position, followSpeed * Time.deltaTime);
        }
    }
}
