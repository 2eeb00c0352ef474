/*
 * Each physics step turns every listed actor so its up axis points away from this object's centre.
 */
using UnityEngine;
using NordeLix.Platformer.Actor;
public class GalaxyGravity : MonoBehaviour
{
    [SerializeField] KinematicActor[] actors;
    private void FixedUpdate()
    {
        foreach(KinematicActor actor in actors)
        {
            Vector3 dir = actor.transform.position - transform.position;
            actor.transform.up = dir.normalized;
        }
    }
}
