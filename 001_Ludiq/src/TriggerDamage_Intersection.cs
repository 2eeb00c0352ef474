/*
 * Damage trigger shaped as a ring band. While a collider stays inside the trigger, its HealthBase
 * is found on its rigidbody or object and sized from its collider bounds. It is damaged only when
 * its footprint overlaps the band and its bounds overlap the height range above this transform.
 * The band's middle radius is half the x scale minus half the thickness. The base Interact runs
 * only after this geometry test passes.
 */
using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using UnityEngine;

public class TriggerDamage_Intersection : TriggerDamage
{
    [SerializeField] private float height = 1f;
    [SerializeField] private float upwardForce = 5f;
    [SerializeField] private float thickness;

    private void OnDrawGizmosSelected()
    {
        // Draws the height range as a box as wide as the x and z scale, rising from this transform
        // along its up axis.
        Gizmos.DrawWireCube(transform.position + transform.up * (height / 2f), new Vector3(transform.localScale.x, height, transform.localScale.z));
        
        
    }

    public float Thickness
    {
        // Sets the ring thickness used by Intersecting.
        set => thickness = value;
    }

    public override bool Interact(HealthBase healthBase, Vector3 fromPoint)
    {
        float radius;
        Vector2 boundsMax;
        Vector2 boundsMin;

        // No CanInteract check happens here; base.Interact runs it after the geometry test.
        if (ignoredTags.Length != 0 && healthBase.gameObject.tag != null)
        {
            var otherTag = healthBase.gameObject.tag;

            foreach (var tag in ignoredTags)
            {
                if (otherTag == tag)
                {
                    return false;
                }
            }
        }
        
        var rb = healthBase.gameObject.GetComponent<Rigidbody>();
        
        // For actors, the capsule-based radius is replaced by the bounds-based one whenever a
        // Collider is found, and without a Collider the method returns false.
        if (healthBase.actor != null)
        {
            radius = healthBase.actor.capsule.radius * healthBase.actor.transform.lossyScale.x;

            var col = healthBase.gameObject.GetComponent<Collider>();

            if (col != null)
            {
                var size = col.bounds.size;
                size.y = 0f;

                // Horizontal half-diagonal of the bounds; for example, bounds of 1 by 1 in x and z
                // give sqrt(2)/2, about 0.71.
                radius = Mathf.Sqrt(size.x * size.x + size.z * size.z) / 2f;
                
                // Stored as Vector2, keeping x and y; Intersecting reads only y.
                boundsMax = col.bounds.max;;
                boundsMin = col.bounds.min;
            }
            else
            {
                return false;
            }
            
            // Passes an origin 0.1 below the target, which base.Interact replaces with
            // triggerReference's closest point when that is set.
            return Intersecting(healthBase.gameObject, radius, boundsMax, boundsMin) && base.Interact(healthBase, healthBase.transform.position + Vector3.down * 0.1f);
        }
        else if (rb != null)
        {
            var col = rb.gameObject.GetComponent<Collider>();

            if (col != null)
            {
                var size = col.bounds.size;
                size.y = 0f;

                radius = Mathf.Sqrt(size.x * size.x + size.z * size.z) / 2f;
                
                boundsMax = col.bounds.max;;
                boundsMin = col.bounds.min;
            }
            else
            {
                return false;
            }

            return Intersecting(healthBase.gameObject, radius, boundsMax, boundsMin) && base.Interact(healthBase, healthBase.transform.position + Vector3.down * 0.1f);
        }
        else
        {
            return false;
        }
    }
 
    /// <summary>
    /// Runs on every physics step while a collider stays inside, so a target in the band is passed
    /// to Interact each step it remains.
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        if (ignoredTags.Length != 0 && other.gameObject.tag != null)
        {
            var otherTag = other.gameObject.tag;

            foreach (var tag in ignoredTags)
            {
                if (otherTag == tag)
                {
                    return;
                }
            }
        }
        
        var hb = other.attachedRigidbody ? other.attachedRigidbody.GetComponent<HealthBase>() : other.gameObject.GetComponent<HealthBase>();

        if (hb != null)
        {
            Interact(hb, hb.transform.position + Vector3.up * 0.1f);
        }
    }

    bool Intersecting(GameObject obj, float theirRadius, Vector2 boundsMax, Vector2 boundsMin)
    {
        var kinematicActor = obj.GetComponent<KinematicActor>();

        // Worked example: x scale 10 and thickness 2 give thisRadius 4. With a target radius of
        // 0.5, the first test needs dist at most 4.5. The second test needs dist at least 4-1-0.5
        // = 2.5. So centres between 2.5 and 4.5 apart count as a hit.
        var thisRadius = (transform.localScale.x / 2f) - thickness / 2f;
        
        var dist = Vector3.Distance(Vector3.ProjectOnPlane(transform.position, Vector3.up),
            Vector3.ProjectOnPlane(obj.transform.position, Vector3.up)
        );
        
        bool intersecting = false;
        
        // The range from this y to y+height must overlap the target's bounds. For example, y 0 and
        // height 1 overlap bounds that run from 0.5 to 2.
        intersecting = transform.position.y < boundsMax.y && transform.position.y + height > boundsMin.y;

       return dist - (thisRadius + theirRadius) <= 0f &&
              dist + theirRadius >= thisRadius - thickness / 2f &&
              intersecting;
    }
}
