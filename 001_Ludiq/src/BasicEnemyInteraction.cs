/*
 * Lets an enemy take part in the same trigger interactions as the player. It reports isPlayer as
 * false and turns bounces into velocity on its KinematicActor. Damage, bumps and falls become
 * calls on its HealthBase. Poles, hang bars, rides and whirlwinds are accepted as calls but have
 * no effect.
 */
using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using NordeLix.Platformer.Interaction;
using UnityEngine;
using UnityEngine.Events;

public class BasicEnemyInteraction : MonoBehaviour, IInteractor
{

    public UnityEvent OnInteract;
    public UnityEvent OnFinishedInteract;
    public UnityEvent OnBounce;

    public HealthBase healthBase;

    private Interactable currentInteractable;

    private KinematicActor Actor;

    [SerializeField]
    private AudioSource audSource;

    /// <summary>
    /// Always false, so triggers that only serve the player, such as EnemySmartTrigger's
    /// IInteractor overload and CanonSplineInteractable, turn this object away.
    /// </summary>
    public bool isPlayer => false;

    public Interactable CurrentInteractable { get => currentInteractable; set => currentInteractable = value; }

    public void LookAtInteractable() {

        // Needs CurrentInteractable to be set and a CharacterMachine_Lep on this object; neither
        // is checked.
        GetComponent<CharacterMachine_Lep>().LookAtPoint(CurrentInteractable.transform.position);

    }

    Vector3 IInteractor.DefaultBounceVector => new Vector3(0f, 1f, 0f);

    public GameObject _gameObject { get {
            return this.gameObject;
        } }

    /// <summary>
    /// When the serialized field is empty, HealthBase is looked up on this object on each call and
    /// the result is not cached.
    /// </summary>
    HealthBase IInteractor.healthBase { get
        {
            if (healthBase == null)
                return GetComponent<HealthBase>();

            return healthBase;
        }
    }
    public AudioSource _audioSource
    {
        get { return audSource; }
    }

    public GameObject currentGround
    {
        get { return _gameObject.GetComponent<KinematicActor>().currentGround.gameObject; }
    }

    public KinematicActor actor
    {
        get
        {
            if (Actor == null)
            {
                Actor = GetComponent<KinematicActor>();
            }

            return Actor;
        }
    }

    void IInteractor.Interact()
    {
    }

    void IInteractor.FinishedInteraction()
    {
    }

    /// <summary>
    /// Adds to the current velocity instead of replacing it, along the normalized direction, so
    /// (0,2,0) at speed 10 adds (0,10,0). RemoveGround lets the push lift the enemy; cancelVelocity
    /// and specialKey are not read.
    /// </summary>
    void IInteractor.Bounce(float bounceSpeed, Vector3 direction, bool cancelVelocity, string specialKey)
    {
        OnBounce?.Invoke();
        var actorFromInteractor = GetComponent<KinematicActor>();
        actorFromInteractor.velocity += direction.normalized * bounceSpeed;
        actorFromInteractor.RemoveGround();
    }

    void IInteractor.TakeDamage(Vector3 position, HealthBase.DamageType damageType, bool cancelVel)
    {
        // Always deals 1 point at this object's own position; the position argument is not used.
        GetComponent<HealthBase>().Damage(1, this.transform.position, damageType);
    }

    public void PoleClimb(PoleClimbInteractable pole) {
    }

    public void HangBar(GameObject hangBar, Vector3 offset) {
    }

    public void CustomBehaviourInteraction() {
    }

    public void Bump(Vector3 position, float amount, bool cancelVel) {
        GetComponent<HealthBase>().Propulsion(position, amount);
    }

    public void Fall(FallDeathTriggerInteractable.FallDeathType fallDeathType) {
        // Because of the null-conditional call, a fall does nothing when there is no HealthBase.
        GetComponent<HealthBase>()?.Die();
    }

    public bool Ride(TriggerRidable ridable) {
        return false;
    }

    public void EndRide() {
        Debug.Log("Enemy End Ride: TODO");
    }

    public void SetWhirlwind(bool enter = true) {
    }
}
