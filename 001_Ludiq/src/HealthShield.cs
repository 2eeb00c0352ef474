/*
 * Blocks damage arriving within an angle of the art's facing and raises OnBlock instead, while
 * every other hit goes to the base health handling.
 */
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Unity component that implements a directional shield for the parent GameObject
/// </summary>
/// <seealso cref="NordeLix.Platformer.HealthBase" />
public class HealthShield : NordeLix.Platformer.HealthBase {
    [Header("Shield Properties")]
    public bool isShielded = true;

    [SerializeField]
    protected Transform art;
    [SerializeField]
    protected float minAngle = 180;

    [SerializeField]
    protected UnityEvent OnBlock;

    public override void Damage(int amount, Vector3 position, DamageType damageType = DamageType.Default, float propulsionPower = 1, bool triggerDamage = false) {
        // The hit direction is flattened onto the plane perpendicular to the object's up axis, so
        // the angle runs from 0 to 180; with minAngle 180 every hit is blocked, and with 90 only
        // hits from the front half are.
        float angle = Vector3.Angle(Vector3.ProjectOnPlane(position - transform.position, transform.up), art.forward);
        Debug.Log("ANGLE:" + angle);
        if (isShielded && angle <= minAngle) {
            Block();
        } else {
            base.Damage(amount, position, damageType, propulsionPower);
        }
    }

    protected virtual void Block() {
        OnBlock.Invoke();
    }
}
