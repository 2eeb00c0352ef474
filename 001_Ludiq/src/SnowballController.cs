/*
 * Grows a rolling snowball and drives its roll sound while it rests on ground tagged
 * requiredGroundTag. Each physics step it raycasts down slightly past its current radius. On
 * tagged ground it tunes the sound from angular velocity and enlarges its scale in proportion to
 * spin. Elsewhere, or in the air, the sound stops.
 */
using UnityEngine;

public class SnowballController : MonoBehaviour
{
    [SerializeField] private GameObject deathEffect; 
    private Rigidbody _rigidbody;

    [SerializeField] private string requiredGroundTag;
    private GameObject currentGround;

    [SerializeField] private LayerMask groundLayermask;
    private RaycastHit hit;
    [SerializeField] private float maxSizeMultiplier = 2;
    [SerializeField] private float growSpeed = 5;
    private float currentRadius;
    private Vector3 maxScale;

    //audio
    [SerializeField] private AudioSource rollSource;
    [SerializeField] private AnimationCurve rollPitchCurve;
    [SerializeField] private AnimationCurve rollVolumeCurve;

    private float startingRadius;
    private void Awake()
    {
        // The radius is the scale vector's length; for scale (1,1,1) it is about 1.73, so the ray
        // reaches about 1.83 below the center.
        currentRadius = transform.localScale.magnitude;
        startingRadius = currentRadius;
        maxScale = transform.localScale * maxSizeMultiplier;
        _rigidbody = GetComponent<Rigidbody>();
        if (_rigidbody == null)
        {
            Debug.LogError("Missing Rigidbody");
            enabled = false;
        }
        
    }

    private void FixedUpdate()
    {
        if (_rigidbody.IsSleeping())
        {
            return;
        }

        if (Physics.Raycast(transform.position, Vector3.down, out hit, currentRadius + .1f, groundLayermask))
        {
            currentGround = hit.collider.gameObject;

            if (currentGround.tag == requiredGroundTag)
            {
                RollVolumeUpdate();
                Vector3 scale = transform.localScale;

                // Growing along scale.normalized keeps the axis proportions; each step adds
                // angular speed × growSpeed × fixedDeltaTime in length.
                scale += scale.normalized * (_rigidbody.angularVelocity.magnitude * growSpeed * Time.fixedDeltaTime);

                //Don't allow to go over max size multiplier to avoid being too big and impacting collision, terrain height cap, etc.
                if(scale.magnitude >= maxScale.magnitude)
                {
                    // At the cap both scale and currentRadius stay unchanged, so growth stops for
                    // good.
                    return;
                }

                transform.localScale = scale;
                currentRadius = scale.magnitude;
            }
            else
            {
                StopRollSound();
            }
        }
        else
        {
            StopRollSound();
        }
    }

    private void RollVolumeUpdate()
    {
        if (!rollSource.isPlaying)
        {
            rollSource.Play();
        }

        // The divisor goes from 1 / maxSizeMultiplier at the start size toward 1 at the cap; with
        // multiplier 2 and a curve value of 1, pitch falls from 2 to 1 as the ball grows.
        rollSource.pitch = rollPitchCurve.Evaluate(_rigidbody.angularVelocity.magnitude) / (currentRadius / (maxSizeMultiplier * startingRadius));
        rollSource.volume = rollVolumeCurve.Evaluate(_rigidbody.angularVelocity.magnitude);
    }

    private void StopRollSound()
    {
        rollSource.Stop();
    }

    public void SpawnDeathEffect()
    {
        GameObject dE = Instantiate(deathEffect);
        dE.transform.position = this.transform.position;
        dE.transform.localScale = this.transform.localScale;
    }
}
