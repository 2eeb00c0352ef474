using System;
using UnityEngine;
using Faucet.Interaction;
using NordeLix.Platformer.Interaction;

namespace NordeLix.Platformer.Actor
{
    /// <summary>
    /// The kinematic character motor. Each physics step it is carried by the ground it stands on,
    /// falls by its gravity in the air, sweeps its capsule by its velocity against the colliders of
    /// groundLayermask (sliding along what it hits) and then looks for the ground under it. It
    /// reports landings, ceilings, walls and ledges to hang from; the character machine on the
    /// same object decides what they mean. Friction and acceleration are applied by that machine,
    /// which reads them from here.
    /// </summary>
    [RequireComponent(typeof(InterpolatedTransform))]
    [RequireComponent(typeof(Rigidbody))]
    [RequireComponent(typeof(CapsuleCollider))]
    public class KinematicActor : KinematicControllerBase
    {
        /// <summary>A named movement tuning that the state machines copy onto the actor and machine.</summary>
        [Serializable]
        public class State
        {
            public string name;
            public Vector3 gravity;
            public float groundFriction;
            public float airFriction;
            public float groundAcceleration;
            public float airAcceleration;
            public float maxSpeed;
            public float maxFallSpeed;
            public float rotationSpeed;
        }

        /// <summary>A named jump: the upward speed it adds and the push along the heading.</summary>
        [Serializable]
        public class JumpProfile
        {
            public string name;
            public float verticalSpeed;
            public float horizontalBoost;
        }

        /// <summary>Gap kept between the capsule and what it touches, so casts never start inside.</summary>
        private const float Skin = 0.02f;
        private const int MaxSlides = 4;
        /// <summary>A surface facing down more than this (dot with up) is a ceiling.</summary>
        private const float CeilingDot = -0.3f;
        /// <summary>How far past the capsule the ledge is looked for, and half the height band searched.</summary>
        private const float LedgeReach = 0.2f;
        private const float LedgeBand = 0.3f;
        /// <summary>Seconds after a hang ends before a ledge can be caught again.</summary>
        private const float HangCooldown = 0.3f;

        #region Settings
        public Vector3 gravity = new Vector3(0f, -9.81f, 0f);
        public float groundFriction;
        public float airFriction;
        /// <summary>Steepest walkable ground, in degrees; a GroundMaxAngleModifier on the ground overrides it.</summary>
        public float maxGroundAngle = 50f;
        public LayerMask groundLayermask = ~0;
        /// <summary>How far down a grounded actor follows the ground (down slopes and steps).</summary>
        public float groundSnapDistance = 0.5f;
        /// <summary>Height of the hands above the actor's centre (a caught ledge is this far above it), just under the top of the default capsule.</summary>
        public float hangingYPos = 0.8f;
        public bool immuneToWind;
        public bool debugMode;
        public Transform art;
        #endregion

        #region State
        public string currentState;
        /// <summary>Set on landing; whoever uses it clears it.</summary>
        public bool wasGroundedThisFrame;
        public bool ceilingCollision;
        public bool hanging;
        public bool canHang = true;
        /// <summary>The ground's motion this step, and as a velocity (excluding a tredmill's).</summary>
        public Vector3 inheritedMovement;
        public Vector3 inheritedVelocity;
        /// <summary>Where the actor stood in the ground's local space at the end of the last step.</summary>
        public Vector3 previousLocalGroundPos;
        #endregion

        public event Action onGrounded;
        public event Action<Interactable> onCeilingHit;
        public event Action<WallInteractable> onWallHit;
        public event Action<GameObject, Rigidbody, float> onHang;
        public event Action onEndHang;

        public CapsuleCollider capsule { get; private set; }
        public InterpolatedTransform InterpolationController { get; private set; }
        public InterpolatedTransformUpdater InterpolationUpdater { get; private set; }

        public Vector3 up => transform.up;

        /// <summary>gravity, given for an upright actor, turned with its up (GalaxyGravity turns it).</summary>
        private Vector3 pull => Quaternion.FromToRotation(Vector3.up, up) * gravity;

        /// <summary>Degrees between the ground's normal and up (0 in the air).</summary>
        public float GroundAngle => Vector3.Angle(currentGround.normal, up);

        /// <summary>How far the shown (interpolated) position is from the true one.</summary>
        public Vector3 interpolationOffset => InterpolationController != null && InterpolationController.enabled ? InterpolationController.Offset : Vector3.zero;

        private Rigidbody body;
        private Vector3 bodyDesiredPosition;
        private Transform localGroundTransform;
        private GameObject standingOn;
        private Collider hangLedge;
        private Vector3 hangWallNormal;
        private float hangEndTime = float.NegativeInfinity;

        private void Awake()
        {
            capsule = GetComponent<CapsuleCollider>();
            body = GetComponent<Rigidbody>();
            body.isKinematic = true;
            body.useGravity = false;
            InterpolationController = GetComponent<InterpolatedTransform>();
            InterpolationUpdater = GetComponent<InterpolatedTransformUpdater>();
            bodyDesiredPosition = transform.position;
            currentGround.Clear(up);
        }

        private void FixedUpdate()
        {
            float dt = Time.fixedDeltaTime * GlobalController.timeScale;
            if (dt <= 0f)
            {
                return;
            }

            bool wasGrounded = IsGrounded;
            bool wasCeiling = ceilingCollision;
            Collider oldWall = wallCollision ? wallCollider : null;
            ceilingCollision = false;
            wallCollision = false;
            if (!hanging)
            {
                hangLedge = null;
            }

            Vector3 carried = Vector3.zero;
            if (IsGrounded)
            {
                // Carried by moving ground: where last step's spot on it has gone.
                Collider ground = currentGround.collider;
                inheritedMovement = Vector3.zero;
                if (ground != null && ground.transform == localGroundTransform && ground.attachedRigidbody != null)
                {
                    inheritedMovement = localGroundTransform.TransformPoint(previousLocalGroundPos) - transform.position;
                }
                inheritedVelocity = inheritedMovement / dt;
                carried = inheritedMovement;
                if (currentGround.tredmill != null)
                {
                    carried += currentGround.tredmill.outputVelocity * dt;
                }
                velocity = StopOnGround(velocity, currentGround.normal);
            }
            else
            {
                // Ground kept readable by RemoveGround(true) is let go now.
                if (currentGround.gameObject != null)
                {
                    currentGround.Clear(up);
                }
                inheritedMovement = Vector3.zero;
                inheritedVelocity = Vector3.zero;
                localGroundTransform = null;
                velocity += pull * dt;
            }

            bool landed = Move(velocity * dt + carried, wasCeiling);
            FindGround(wasGrounded, landed);

            if (wallCollision && wallCollider != oldWall)
            {
                if (debugMode)
                {
                    Debug.Log("Wall: " + wallGameObject.name);
                }
                onWallHit?.Invoke(FindOn<WallInteractable>(wallCollider));
            }

            if (hanging)
            {
                // A caught ledge that is no longer there (shimmied past its end) ends the hang.
                if (hangLedge != null && !FindLedge(-hangWallNormal, LedgeBand, out RaycastHit _))
                {
                    RemoveHang();
                }
            }
            else if (!IsGrounded && canHang && wallCollision && Vector3.Dot(velocity, up) <= 0f && Time.time - hangEndTime > HangCooldown)
            {
                TryHang(Mathf.Max(LedgeBand, -Vector3.Dot(velocity, up) * dt));
            }

            if (IsGrounded)
            {
                localGroundTransform = currentGround.collider.transform;
                previousLocalGroundPos = localGroundTransform.InverseTransformPoint(transform.position);
            }

            bodyDesiredPosition = transform.position;
            body.MovePosition(bodyDesiredPosition);
        }

        #region Movement
        /// <summary>
        /// Sweeps the capsule along the displacement, sliding along what it hits. Returns true when
        /// it came down onto walkable ground.
        /// </summary>
        private bool Move(Vector3 displacement, bool wasCeiling)
        {
            bool landed = false;
            for (int i = 0; i < MaxSlides && displacement.sqrMagnitude > 1e-10f; i++)
            {
                float distance = displacement.magnitude;
                Vector3 direction = displacement / distance;
                GetCapsule(out Vector3 bottom, out Vector3 top, out float radius);
                if (!Physics.CapsuleCast(bottom, top, radius, direction, out RaycastHit hit, distance + Skin, groundLayermask, QueryTriggerInteraction.Ignore))
                {
                    transform.position += displacement;
                    break;
                }

                float travel = Mathf.Max(0f, hit.distance - Skin);
                transform.position += direction * travel;
                displacement = direction * (distance - travel);

                if (IsWalkable(hit))
                {
                    landed |= Vector3.Dot(velocity, up) <= 0f;
                    displacement = StopOnGround(displacement, hit.normal);
                    velocity = StopOnGround(velocity, hit.normal);
                }
                else if (Vector3.Dot(hit.normal, up) < CeilingDot)
                {
                    if (!ceilingCollision && !wasCeiling)
                    {
                        HeadStrikeInteractable head = FindOn<HeadStrikeInteractable>(hit.collider);
                        if (head != null)
                        {
                            onCeilingHit?.Invoke(head);
                        }
                    }
                    ceilingCollision = true;
                    displacement = SlideAlong(displacement, hit.normal);
                    velocity = SlideAlong(velocity, hit.normal);
                }
                else
                {
                    Vector3 flat = Vector3.ProjectOnPlane(hit.normal, up);
                    wallNormal = flat.sqrMagnitude > 1e-6f ? flat.normalized : hit.normal;
                    wallHitPoint = hit.point;
                    wallCollider = hit.collider;
                    wallGameObject = hit.collider.gameObject;
                    wallCollision = true;
                    // A wall is not climbed: only when coming down does the actor slide along its
                    // slope.
                    Vector3 response = IsGrounded || Vector3.Dot(displacement, up) >= 0f ? wallNormal : hit.normal;
                    // Only the motion slides along a wall: the speed into it stays in the
                    // velocity for the machine to use (a bounce reflects it) or drop.
                    displacement = SlideAlong(displacement, response);
                }
            }
            return landed;
        }

        /// <summary>
        /// While gravity pulls it down, a grounded actor follows the ground down to
        /// groundSnapDistance; otherwise it takes ground just under it only while not moving up.
        /// </summary>
        private void FindGround(bool wasGrounded, bool landed)
        {
            bool snap = wasGrounded && Vector3.Dot(pull, up) < 0f;
            float reach = snap ? groundSnapDistance : Skin;
            bool mayLand = snap || landed || Vector3.Dot(velocity, up) <= 0f;
            if (mayLand && ProbeGround(reach, out RaycastHit hit, out float gap) && IsWalkable(hit))
            {
                transform.position -= up * (gap - Skin);
                SetGround(hit);
            }
            else if (IsGrounded)
            {
                LeaveGround();
            }
        }

        private void SetGround(RaycastHit hit)
        {
            bool landing = !IsGrounded;
            currentGround.Set(hit);
            IsGrounded = true;
            // On the ground the velocity runs along it at its speed across up: a step or an edge
            // climbed leaves no upward speed behind.
            Vector3 across = Vector3.ProjectOnPlane(velocity, up);
            velocity = across - up * (Vector3.Dot(across, hit.normal) / Vector3.Dot(up, hit.normal));
            if (landing)
            {
                wasGroundedThisFrame = true;
                if (debugMode)
                {
                    Debug.Log("Grounded on " + currentGround.gameObject.name);
                }
                onGrounded?.Invoke();
            }
            ChangeStandOn(currentGround.gameObject);
        }

        /// <summary>Walking off the ground keeps the ground's motion in the velocity.</summary>
        private void LeaveGround()
        {
            velocity += inheritedVelocity;
            if (currentGround.tredmill != null)
            {
                velocity += currentGround.tredmill.outputVelocity;
            }
            RemoveGround(false);
        }

        public override void RemoveGround(bool keepGroundInfo = false)
        {
            base.RemoveGround(keepGroundInfo);
            ChangeStandOn(null);
            if (!keepGroundInfo)
            {
                inheritedMovement = Vector3.zero;
                inheritedVelocity = Vector3.zero;
                localGroundTransform = null;
            }
        }

        /// <summary>Starts and ends the stand-on interaction of the ground under the actor.</summary>
        private void ChangeStandOn(GameObject ground)
        {
            if (ground == standingOn)
            {
                return;
            }
            GameObject left = standingOn;
            standingOn = ground;
            IInteractor interactor = GetComponent<IInteractor>();
            if (interactor == null)
            {
                return;
            }
            StandOnInteractable leftInteractable = left != null ? left.GetComponent<StandOnInteractable>() : null;
            if (leftInteractable != null)
            {
                leftInteractable.FinishedInteract(interactor);
            }
            StandOnInteractable newInteractable = ground != null ? ground.GetComponent<StandOnInteractable>() : null;
            if (newInteractable != null)
            {
                newInteractable.Interact(interactor);
            }
        }

        /// <summary>
        /// Motion into the ground loses its downward part (a landing does not turn into a slide
        /// down the slope); what still points into it slides along it.
        /// </summary>
        private Vector3 StopOnGround(Vector3 v, Vector3 normal)
        {
            if (Vector3.Dot(v, normal) >= 0f)
            {
                return v;
            }
            float down = Vector3.Dot(v, up);
            if (down < 0f)
            {
                v -= up * down;
            }
            return SlideAlong(v, normal);
        }

        private static Vector3 SlideAlong(Vector3 v, Vector3 normal)
        {
            float into = Vector3.Dot(v, normal);
            return into < 0f ? v - normal * into : v;
        }
        #endregion

        #region Queries
        /// <summary>The centres of the capsule's end spheres and its radius, in world space.</summary>
        private void GetCapsule(out Vector3 bottom, out Vector3 top, out float radius)
        {
            Vector3 scale = transform.lossyScale;
            radius = capsule.radius * Mathf.Max(Mathf.Abs(scale.x), Mathf.Abs(scale.z));
            float half = Mathf.Max(capsule.height * Mathf.Abs(scale.y) * 0.5f, radius);
            Vector3 center = capsule.enabled ? capsule.bounds.center : transform.position;
            bottom = center - up * (half - radius);
            top = center + up * (half - radius);
        }

        /// <summary>
        /// Casts the capsule's bottom sphere down from one radius higher, so ground the actor has
        /// sunk into is still found; gap is the distance from the bottom sphere to it. A sphere
        /// resting on an edge takes the normal of the face under it (a short ray just inside the
        /// edge), so the top of a step is still ground while the actor walks onto or off it.
        /// </summary>
        private bool ProbeGround(float reach, out RaycastHit hit, out float gap)
        {
            GetCapsule(out Vector3 bottom, out Vector3 _, out float radius);
            bool found = Physics.SphereCast(bottom + up * radius, radius, -up, out hit, radius + Skin + reach, groundLayermask, QueryTriggerInteraction.Ignore);
            gap = found ? hit.distance - radius : 0f;
            if (found)
            {
                Vector3 inside = Vector3.MoveTowards(Vector3.zero, Vector3.ProjectOnPlane(hit.point - bottom, up), Skin);
                if (hit.collider.Raycast(new Ray(hit.point + inside + up * LedgeReach, -up), out RaycastHit face, LedgeReach * 2f))
                {
                    hit.normal = face.normal;
                }
            }
            return found;
        }

        private bool IsWalkable(RaycastHit hit)
        {
            GroundMaxAngleModifier modifier = hit.collider.GetComponent<GroundMaxAngleModifier>();
            float maxAngle = modifier != null ? modifier.maxAngle : maxGroundAngle;
            return Vector3.Angle(hit.normal, up) <= maxAngle;
        }

        /// <summary>The component on the collider's object, or on its rigidbody's.</summary>
        private static T FindOn<T>(Collider collider) where T : Component
        {
            T found = collider.GetComponent<T>();
            if (found == null && collider.attachedRigidbody != null)
            {
                found = collider.attachedRigidbody.GetComponent<T>();
            }
            return found;
        }

        /// <summary>
        /// The normal of the face a sphere cast hit: a cast that touches an edge reports a slanted
        /// normal, so a ray is cast at the hit point, flattened onto the horizontal plane, to find
        /// the wall's own face.
        /// </summary>
        public Vector3 RepairHitSurfaceNormalWall(RaycastHit hit, Vector3 dir)
        {
            Vector3 flat = Vector3.ProjectOnPlane(dir, up);
            Vector3 direction = flat.sqrMagnitude > 1e-6f ? flat.normalized : dir.normalized;
            if (hit.collider != null && hit.collider.Raycast(new Ray(hit.point - direction * 0.1f, direction), out RaycastHit face, 0.2f))
            {
                return face.normal;
            }
            return hit.normal;
        }
        #endregion

        #region Hanging
        /// <summary>Ledge top in front of the hands: walkable ground within band of their height.</summary>
        private bool FindLedge(Vector3 towardWall, float band, out RaycastHit ledge)
        {
            GetCapsule(out Vector3 bottom, out Vector3 top, out float radius);
            Vector3 origin = (bottom + top) * 0.5f + towardWall * (radius + LedgeReach) + up * (hangingYPos + band);
            return Physics.Raycast(origin, -up, out ledge, band * 2f, groundLayermask, QueryTriggerInteraction.Ignore) && IsWalkable(ledge);
        }

        /// <summary>Reports a ledge at the wall just hit, if there is one within band of the hands.</summary>
        private bool TryHang(float band)
        {
            if (!FindLedge(-wallNormal, band, out RaycastHit ledge))
            {
                return false;
            }
            hangLedge = ledge.collider;
            hangWallNormal = wallNormal;
            if (debugMode)
            {
                Debug.Log("Ledge: " + ledge.collider.name + " at " + ledge.point.y);
            }
            onHang?.Invoke(ledge.collider.gameObject, ledge.collider.attachedRigidbody, ledge.point.y);
            return true;
        }

        /// <summary>
        /// During a dive into a wall: catches a ledge at the hands whatever the vertical speed.
        /// </summary>
        public bool DiveHangCheck()
        {
            return !hanging && wallCollision && TryHang(LedgeBand);
        }

        /// <summary>Lets go of the hang; onEndHang is raised only when the actor was hanging.</summary>
        public void RemoveHang()
        {
            if (!hanging)
            {
                return;
            }
            hanging = false;
            hangLedge = null;
            hangEndTime = Time.time;
            onEndHang?.Invoke();
        }
        #endregion

        #region Outside moves
        public void AddForce(Vector3 force, float deltaTime)
        {
            velocity += force * deltaTime;
        }

        public void AddImpulse(Vector3 impulse)
        {
            velocity += impulse;
        }

        /// <summary>Sets the velocity across the actor's up axis, keeping its speed along it (visual-scripting graphs call it).</summary>
        public void SetHorizontalVelocity(Vector3 newVelocity)
        {
            velocity = Vector3.ProjectOnPlane(newVelocity, up) + Vector3.Project(velocity, up);
        }

        /// <summary>Puts the actor at position at once, shown there without a slide.</summary>
        public void ForcePosition(Vector3 position)
        {
            transform.position = position;
            bodyDesiredPosition = position;
            body.MovePosition(position);
            localGroundTransform = null;
            if (InterpolationController != null)
            {
                InterpolationController.ForgetPreviousTransforms();
            }
        }

        /// <summary>Moves the position the body is sent to at the end of the step by offset.</summary>
        public void MoveBodyDesiredPos(Vector3 offset)
        {
            bodyDesiredPosition += offset;
            body.MovePosition(bodyDesiredPosition);
        }

        public void SetInterpolation(bool on)
        {
            if (InterpolationController != null)
            {
                if (on && !InterpolationController.enabled)
                {
                    InterpolationController.ForgetPreviousTransforms();
                }
                InterpolationController.enabled = on;
            }
            if (InterpolationUpdater != null)
            {
                InterpolationUpdater.enabled = on;
            }
        }
        #endregion
    }
}
