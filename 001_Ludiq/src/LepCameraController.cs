/*
 * Drives a third-person camera that follows a KinematicActor. Each Update either runs the orbit
 * path when freeCam is set, or otherwise eases toward a fixed offset and a fixed Euler rotation.
 * The orbit path pushes the camera in from collisions, then rotates, then smooths height and
 * distance. LateUpdate repeats the collision check and, in orbit mode, swings the camera around
 * the focus by horizontal camera input. TargetPosition is the shared focus point that every step
 * measures from, and it also records lastKnownGroundedY as a side effect. Vertical camera input
 * moves camY within 0..1, which picks desiredHeight and desiredDistance between their min/max
 * pairs.
 */
using System.Collections;
using System.Collections.Generic;
using NordeLix.Platformer.Actor;
using UnityEngine;

public class LepCameraController : MonoBehaviour
{
    public Vector3 startingOffset;
    public float desiredDistance = 4;

    public float horizontalLerpSpeed = 4;
    public float verticalLerpSpeed = 4;
    public float distance;
    public Transform targetTransform;
    public Vector3 targetOffset;
    public Vector3 lookTargetOffset;

    public KinematicActor actor;
    public CharacterMachine_Lep controller;

    public float height;
    public float desiredHeight;
    
    public Vector2 desiredHeightMinMax;
    public Vector2 desiredDistanceMinMax;

    public float lookSpeed;
    public float rotateSpeed;
    public float zoomSpeed;

    public bool freeCam = true;

    public LayerMask cameraCollisionLayers;
    protected float lastKnownGroundedY;
    Vector3 previousPosition;

    public Vector3 fixedCamOffset;
    public float fixedCamTranslationSpeed = 5;
    public float fixedCamRotationSpeed = 5;
    public Vector3 fixedCamRotationEuler;

    public Cinemachine.CinemachineExternalCamera externalCamera;

    public Cinemachine.CinemachineBrain cinemachineBrain;

    public static LepCameraController Instance;

    /// <summary>
    /// Returns the focus point. When grounded, hanging, in water, riding a spline, pole climbing,
    /// or when overrideSmartHeight is true, it is the target plus targetOffset, and in the four
    /// support states it also stores the actor's y. In the air it blends halfway between that point
    /// and a point at the actor's x/z whose y is capped at the last grounded height. For example,
    /// grounded at y=0 with offset.y=1 and a jump to y=3, with targetTransform at the actor: capped
    /// y is 1, target y is 4, so the result's y is 2.5.
    /// </summary>
    Vector3 TargetPosition(bool overrideSmartHeight = false)
    {
        if (overrideSmartHeight || actor.IsGrounded || actor.hanging || controller.IsInWater || controller.ridingSpline || controller.poleClimb)
        {
            if (actor.IsGrounded || actor.hanging || controller.IsInWater || controller.poleClimb)
            {
                lastKnownGroundedY = actor.transform.position.y;
            }
            return targetTransform.position + targetOffset;
        }
        else
        {
            Vector3 pos = actor.transform.position;
            pos.y = Mathf.Min(lastKnownGroundedY + targetOffset.y, actor.transform.position.y + targetOffset.y); // ensure camera doesn't go above player height
            return Vector3.Lerp(targetTransform.position + targetOffset, pos, 0.5f);
        }
    }

    void Awake()
    {
        Instance = this;

        // Sets the camera at startingOffset from the focus before the first frame, so the
        // smoothing steps begin from there.
        transform.position = TargetPosition(false) + startingOffset;
        transform.LookAt(TargetPosition(false));
    }

    public void ShakeCamera(float time = 0.2f, float magnitude = 10)
    {
        StartCoroutine(CameraShake(time, magnitude));
    }

    void Update()
    {
        previousPosition = transform.position;

        // Collision runs first, so rotation and translation measure from the pushed-in position.
        if (freeCam)
        {
            CheckCollisions();
            Rotation();
            Translation();
        }
        else
        {
            // FreeCamUpdate is the fixed-offset path, taken when freeCam is false.
            FreeCamUpdate();
        }
    }

    void LateUpdate()
    {
        // Runs collision again after this frame's other updates have moved things. The orbit swing
        // turns about actor.up by horizontal input times rotateSpeed, in degrees per second.
        CheckCollisions();
        if (freeCam)
        {
            float x = controller.characterActions.CameraMoveInput.X;
            float rotation = x * rotateSpeed * Time.deltaTime;
            transform.RotateAround(TargetPosition(), actor.up, rotation);
        }
    }

    void FreeCamUpdate()
    {
        // fixedCamOffset is turned by the camera's current rotation, so the goal position swings
        // while the rotation eases toward fixedCamRotationEuler. Both lerps use deltaTime times a
        // speed as the fraction, and a product above 1 is clamped, which snaps straight to the
        // goal.
        Vector3 targetPos = TargetPosition() + transform.rotation * fixedCamOffset;
        transform.position = Vector3.Lerp(transform.position, targetPos, Time.deltaTime * fixedCamTranslationSpeed);
        transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(fixedCamRotationEuler), Time.deltaTime * fixedCamRotationSpeed);
    }

    /// <summary>
    /// Eases height first, then horizontal distance. The local desiredHeight shadows the field and
    /// holds the world y to aim for. upDis is the step from the current y to a lerped y: y=5, goal
    /// 3 and a fraction of 0.1 give lerp 4.8, a step of -0.2, which is applied along actor.up.
    /// </summary>
    void Translation()
    {
        // height smoothing:
        float desiredHeight = (TargetPosition() + actor.up * this.desiredHeight).y;
        height = transform.position.y;
        float upDis = -transform.position.y + Mathf.Lerp(height, desiredHeight, Time.deltaTime * verticalLerpSpeed);
        transform.Translate(actor.up * upDis, Space.World);

        // distance smoothing:

        offset = Vector3.ProjectOnPlane(TargetPosition() - transform.position, actor.up);
        distance = offset.magnitude;

        // Points away from the focus when too close and toward it when too far. With distance 6
        // and desired 4 this is a 2-unit move toward the focus, of which a
        // deltaTime*horizontalLerpSpeed fraction is applied.
        desiredMovement = -offset.normalized * (desiredDistance - distance);

        transform.position = Vector3.Lerp(transform.position, transform.position + desiredMovement, Time.deltaTime * horizontalLerpSpeed);
    }

    void Rotation()
    {
        // camY accumulates vertical camera input, clamped to 0..1. A value of 0 selects the x
        // components of the min/max pairs and 1 selects the y components.
        camY = Mathf.Clamp01(camY + controller.characterActions.CameraMoveInput.Y * camSpeedY * Time.deltaTime);

        desiredHeight =  Mathf.Lerp(desiredHeightMinMax.x, desiredHeightMinMax.y, camY);
        desiredDistance = Mathf.Lerp(desiredDistanceMinMax.x, desiredDistanceMinMax.y, camY);

        // Aims at the focus with targetOffset removed and lookTargetOffset added. The aim point is
        // raised along actor.up by a tenth of the camera height above the target plus
        // targetOffset.y, so a higher camera aims slightly higher.
        desiredRot = Quaternion.LookRotation(TargetPosition() - targetOffset + lookTargetOffset + actor.up * (height - targetTransform.position.y + targetOffset.y) / 10 - transform.position, actor.up);
        transform.rotation = Quaternion.Lerp(transform.rotation, desiredRot, lookSpeed * Time.deltaTime);
    }

    void CheckCollisions()
    {
        // Only when a 0.5-radius sphere at the camera touches a collision layer does it cast a
        // same-radius sphere from the look point toward the camera, stopping 1 unit short. On a
        // hit, the camera is placed half a unit back toward the look point from the hit, and
        // offset and distance are refreshed.
        colliders = Physics.OverlapSphere(transform.position, 0.5f, cameraCollisionLayers, QueryTriggerInteraction.Ignore);
        if (colliders.Length > 0)
        {
            Vector3 dir = (transform.position - (TargetPosition() - targetOffset + lookTargetOffset)).normalized;
            if (Physics.SphereCast(TargetPosition() - targetOffset + lookTargetOffset, .5f, transform.position - (TargetPosition() - targetOffset + lookTargetOffset), out hit, Vector3.Distance(TargetPosition() - targetOffset + lookTargetOffset, transform.position) - 1, cameraCollisionLayers))
            {

                transform.position = hit.point - dir * 0.5f;
                offset = Vector3.ProjectOnPlane(TargetPosition() - transform.position, actor.up);
                distance = offset.magnitude;
            }
        }
    }

    public void SetFixedCameraOffset(Vector3 offset)
    {
        fixedCamOffset = offset;
    }

    public void SetFixedCameraRot(Vector3 euler)
    {
        fixedCamRotationEuler = euler;
    }

    public void SetFixedCameraRotY(float y)
    {
        fixedCamRotationEuler.y = y;
    }

    public void SetFixedCameraRotX(float x)
    {
        fixedCamRotationEuler.x = x;
    }

    float camX;
    float camY;
    public float camSpeedY;

    private Vector3 offset;
    private Vector3 desiredMovement;

    private Quaternion desiredRot;

    private Collider[] colliders;
    private RaycastHit hit;

    /// <summary>
    /// Each frame until time runs out, moves the camera in a random direction by up to magnitude
    /// units per second. Nothing here undoes the offset; later movement continues from the shaken
    /// position.
    /// </summary>
    IEnumerator CameraShake(float time, float magnitude)
    {
        while (time > 0)
        {
            time -= Time.deltaTime;
            Vector3 shakeDir = new Vector3(Random.Range(-1.0f, 1.1f), Random.Range(-1.0f, 1.1f), Random.Range(-1.0f, 1.1f)).normalized;
            float shakeMagn = Random.Range(0, magnitude) * Time.deltaTime;
            transform.position += shakeDir * shakeMagn;
            yield return null;
        }
    }
}
