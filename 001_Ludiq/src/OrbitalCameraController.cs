/*
 * Third-person orbit camera, stepped in FixedUpdate, around a target point derived from the actor.
 * Stick X orbits around that point. Stick Y changes a 0..1 zoom that picks distance and height. A
 * sphere cast from the target pulls the camera in front of any geometry in between. The position
 * from before that pull-in is kept in prevPos and restored at the start of the next step, so
 * collision pushback never feeds into the smoothing. Scripted easing can turn the camera toward a
 * direction or zoom level until the stick passes a small threshold.
 */
using UnityEngine;
using NordeLix.Platformer.Actor;

public class OrbitalCameraController : MonoBehaviour{
    [Header("References")]
    public KinematicActor actor;
    public CharacterMachine_Lep controller;
    public Transform targetTransform;

    [Header("Settings")]
    public Vector3 targetOffset;
    public Vector3 lookTargetOffset;
    public float rotationInputSpeed = 5;
    public float zoomInputSpeed = 5;
    public float minDistance = 5;
    public float maxDistance = 12;
    public float minHeight = 1;
    public float maxHeight = 10;
    public float rotationLerpSpeed = 5;
    public float positionLerpSpeed = 5;
    public float targetVerticalLerpSpeed = 2;
    public LayerMask cameraCollisionLayers;
    public bool collisionDisable;

    [Header("Debug")]
    [SerializeField] protected float currentZoom = 0.25f;

    /// <summary>
    /// This is the actor height recorded while supported; airborne targeting never rises above it
    /// plus the offset.
    /// </summary>
    protected float lastKnownGroundedY;

    protected Vector2 cameraInput;
    protected Vector3 desiredPosition;
    protected float desiredDistance;
    protected float desiredHeight;
    protected Quaternion desiredRotation;

    float yStore;
    Vector3 newPos;
    Vector3 lerpTarget;
    Collider[] colliders;
    RaycastHit hit; 
    Vector3 prevPos;
    bool hasCollision;

    Vector3 easeDirection;
    float easeZoomLevel;
    bool easingDirection;
    bool easingZoom;
    float easeSpeed;

    public Vector3 currentOffset { get => transform.position - TargetPosition(); }

    private void Start()
    {
        CameraRotationUpdate();
        lerpTarget = TargetPosition();
        prevPos = transform.position;
    }


    private void FixedUpdate()
    {
        // Restores the pre-collision position saved at the end of the previous step.
        transform.position = prevPos;
        yStore = lerpTarget.y;
        lerpTarget = TargetPosition();

        // Only the vertical part of the target is smoothed. Inside FixedUpdate, Time.deltaTime is
        // the fixed step, so with speed 2 and a 0.02 s step, each step covers 4% of the height
        // change.
        lerpTarget.y = Mathf.Lerp(yStore, lerpTarget.y, Time.deltaTime * targetVerticalLerpSpeed);



        GetInput();
        if (!Ease())
        {
            // Clamp01 keeps zoom in range; full stick at zoomInputSpeed 5 takes zoom from 0 to 1
            // in 0.2 seconds.
            currentZoom = Mathf.Clamp01(currentZoom + (cameraInput.y * Time.deltaTime * zoomInputSpeed));
            transform.RotateAround(lerpTarget, actor.up, Time.deltaTime * rotationInputSpeed * cameraInput.x);
        }
        CameraRotationUpdate();
        CameraPositionUpdate();
        Collision();

    }

    private void CameraRotationUpdate()
    {
        // The look point is the target with targetOffset swapped for lookTargetOffset. It is then
        // raised along the actor's up by a tenth of (camera y − target transform y + offset y).
        // With the camera 5 above and offset y 1, it aims 0.6 higher.
        desiredRotation = Quaternion.LookRotation(((lerpTarget - targetOffset + lookTargetOffset + ((actor.up * (transform.position.y - targetTransform.position.y+ targetOffset.y)/10)))) - transform.position, actor.up);
        transform.rotation = Quaternion.Lerp(transform.rotation, desiredRotation, rotationLerpSpeed * Time.deltaTime);
    }

    private void CameraPositionUpdate()
    {
        // With the defaults and zoom 0.25, distance is Lerp(5,12,0.25)=6.75 and height is
        // Lerp(1,10,0.25)=3.25.
        desiredDistance = Mathf.Lerp(minDistance, maxDistance, currentZoom);
        desiredHeight = Mathf.Lerp(minHeight, maxHeight, currentZoom);
        // The camera's current forward, flattened onto the actor's ground plane, sets the orbit
        // angle, so RotateAround's change carries into the new position.
        desiredPosition = lerpTarget - (Vector3.ProjectOnPlane(transform.forward,actor.up) * desiredDistance) + (actor.up * desiredHeight);

        transform.position = Vector3.Lerp(transform.position, desiredPosition, positionLerpSpeed * Time.deltaTime);
    }
    private void GetInput()
    {
        cameraInput = new Vector2(controller.characterActions.CameraMoveInput.X, controller.characterActions.CameraMoveInput.Y);
    }



    private Vector3 TargetPosition(bool overrideSmartHeight = false)
    {
        // While supported, riding a spline or overridden, the target follows the actor fully.
        // Spline riding does not update the grounded height.
        if (overrideSmartHeight || (actor.IsGrounded || actor.hanging || controller.IsInWater || controller.ridingSpline || controller.poleClimb || controller.IsWallPushing()))
        {
            if(actor.IsGrounded || actor.hanging || controller.IsInWater || controller.poleClimb || controller.IsWallPushing())
            {
                lastKnownGroundedY = ActorPosition().y;
            }
            return ActorPosition() + targetOffset;
        }
        else
        {
            Vector3 upOffset = ActorPosition();
            // In the air, the height is the lower of the actor's and the last grounded height
            // (each plus offset), averaged with the actor's. An actor 4 above its last ground with
            // offset 1 gives a target 3 above that ground. Below the last ground, it follows the
            // actor exactly.
            upOffset.y = Mathf.Min(lastKnownGroundedY + targetOffset.y, ActorPosition().y + targetOffset.y);

            return Vector3.Lerp(ActorPosition() + targetOffset, upOffset, 0.5f);
        }
    }

    Vector3 ActorPosition()
    {
        return actor.transform.position + actor.interpolationOffset;
    }

    void Collision()
    {
        prevPos = transform.position;

        if (collisionDisable)
        {
            hasCollision = false;
            return;
        }

        // A sphere of radius 0.2 is cast from the target toward the camera over their full
        // distance. On a hit, the camera sits 0.2 off the surface along its normal.
        if (Physics.SphereCast(lerpTarget, 0.2f, transform.position - lerpTarget, out hit, Vector3.Distance(lerpTarget, transform.position), cameraCollisionLayers))
        {
            hasCollision = true;
            transform.position = hit.point + (hit.normal * 0.2f);
        }
        else
        {
            hasCollision = false;

        }
    }

    public void EaseCameraDirection(Vector3 pointDirection, float speed)
    {
        easingDirection = true;
        easeDirection = pointDirection;
        easeSpeed = speed;
    }

    public void EaseCameraZoom(float zoomLevel, float speed)
    {
        easingZoom = true;
        easeZoomLevel = zoomLevel;
        easeSpeed = speed;

    }

    bool Ease()
    {
        if(easingDirection || easingZoom)
        {
            // Stick input above 0.05 cancels both easings and returns false, so manual input
            // applies in the same step.
            if(cameraInput.magnitude > 0.05f)
            {
                easingDirection = false;
                easingZoom = false;
                return false;
            }
            if (easingDirection)
            {
                // Each step turns by a share of the remaining signed angle, so the turn slows near
                // the goal. easeDirection is compared with the camera-to-target direction, and
                // direction easing never ends by itself; only input or EndEaseCamera stops it.
                float signedAngle = Vector3.SignedAngle(Vector3.ProjectOnPlane(lerpTarget - transform.position, actor.up).normalized, easeDirection, actor.up);
                transform.RotateAround(lerpTarget, actor.up, Time.deltaTime * signedAngle * easeSpeed);

            }
            if (easingZoom)
            {
                // easeSpeed is shared, so a later zoom or direction call changes the speed of the
                // other easing too.
                currentZoom = Mathf.Lerp(currentZoom, easeZoomLevel, Time.deltaTime * easeSpeed);
                if(currentZoom == easeZoomLevel)
                {
                    easingZoom = false;
                }
            }

            return true;
        }

        return false;
    }

    public void EndEaseCamera()
    {
        easingDirection = false;
        easingZoom = false;
    }

}
