/*
 * Keeps the inherited wanderer sight and chase states but never steers: the empty MovementUpdate
 * and ArtUpdate overrides mean this class only turns the art. While wandering the art eases back
 * to the rotation captured on enable. While chasing it eases toward the look target on the actor's
 * horizontal plane. ShootProjectile spawns a projectile at the spawn transform and launches it at
 * the target.
 */
using NordeLix.Platformer;
using UnityEngine;
using UnityEngine.Events;
using UnityStandardAssets.Utility;

public class ShooterMachine : WandererMachine
{

    public GameObject projectile;
    public Transform projectileSpawnTransform;
    public float shootSpeed = 5.0f;


    public float rotateSpeed = 5.0f;

    public Quaternion startingRot;
    protected override void OnEnable()
    {
        base.OnEnable();
        // Captured after base setup on every enable, so wandering returns the art to its pose at
        // the latest enable.
        this.startingRot = this.art.rotation;
    }

    protected override void WanderUpdate()
    {
        if (scheduler == null || scheduler.CanRun)
        {
            if (WanderCheckSight())
            {
                return;
            }
        }

        art.rotation = Quaternion.Lerp(art.rotation, startingRot, Time.deltaTime * this.rotateSpeed);
    }

    protected override void ChaseUpdate()
    {
        base.ChaseUpdate();
        if (scheduler == null || scheduler.CanRun)
        {
            ChaseCheckSight();
        }
        // The blend factor is Time.deltaTime times rotateSpeed: at 60 fps with the default 5 that
        // is about 0.083, closing roughly 8% of the remaining angle each frame.
        art.rotation = Quaternion.Lerp(art.rotation,
                                       Quaternion.LookRotation(
                                       Vector3.ProjectOnPlane(lookTarget.position - transform.position, transform.up), transform.up),
                                       Time.deltaTime * this.rotateSpeed);
    }

    public UnityEvent OnShoot;
    public AudioClip[] shootSounds;
    public virtual void ShootProjectile()
    {
        PlayRandomSound(shootSounds);
        this.OnShoot.Invoke();
        Vector3 direction = (lookTarget.position - projectileSpawnTransform.position).normalized;
        var projectileInstance = GameObject.Instantiate(this.projectile, this.projectileSpawnTransform.position, Quaternion.identity).GetComponent<ProjectileBase>();

        if (projectileInstance != null)
        {
            projectileInstance.Shoot(direction * this.shootSpeed);
            projectileInstance.ParentBody = this.GetComponent<Rigidbody>();
        }

    }

    protected override void MovementUpdate()
    {
    }

    protected override void ArtUpdate()
    {
    }
}
