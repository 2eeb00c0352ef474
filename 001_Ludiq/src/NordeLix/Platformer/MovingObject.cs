/*
 * Moves a kinematic rigidbody through a list of waypoints, either at a fixed speed or along
 * motionCurve over the time the distance needs at moveSpeed. Each step runs in either Update or
 * FixedUpdate, chosen by useNormalUpdate, and both do the same work: count down a pause, move
 * once, then store the displacement divided by the step time as projectedVelocity and as the
 * rigidbody velocity. Getting within 0.1 of a waypoint advances to the next one, wraps the index
 * past the end back to the start, and starts the pause again.
 */
using System.Collections.Generic;
using UnityEngine;

namespace NordeLix.Platformer
{
    [RequireComponent(typeof(Rigidbody))]
    [RequireComponent(typeof(InterpolatedTransform))]
    public class MovingObject : MonoBehaviour
    {
        public enum LoopType
        {
            PlayOnce,
            Loop,
            PingPong,
        };

        public enum MotionType
        {
            Linear,
            LinearInterpolation,
        };

        public float moveSpeed = 5.0f;
        public bool useNormalUpdate = false;
        public MotionType motionType = MotionType.LinearInterpolation;
        /// <summary>
        /// Position when the current waypoint was picked; the interpolated motion lerps from here.
        /// </summary>
        protected Vector3 waypointStartingPos = Vector3.zero;

        protected Rigidbody _rigidbody;

        public LoopType loopType;
        protected int waypointIndex;
        public float pauseTime;

        public List<Transform> waypoints;
        protected Transform currentWaypoint;
        /// <summary>
        /// Seconds the interpolated motion takes to reach the current waypoint: distance divided by
        /// moveSpeed.
        /// </summary>
        protected float timeToNextWaypoint;
        protected float timer;
        protected float pauseTimer;

        public AnimationCurve motionCurve;

        /// <summary>
        /// Displacement over the last step divided by its duration; zero while paused.
        /// </summary>
        public Vector3 projectedVelocity;

        protected virtual void Awake()
        {
            _rigidbody = GetComponent<Rigidbody>();
            // Kinematic, so physics does not push the object and only this code moves it.
            _rigidbody.isKinematic = true;
            _rigidbody.interpolation = RigidbodyInterpolation.None;

            // Needs a non-null waypoints list at Awake. Picking the first waypoint also starts the
            // first pause.
            PickWaypoint(0);
        }

        // Update is called once per frame
        float delta;
        /// <summary>
        /// Returns at once unless useNormalUpdate is set. FixedUpdate handles the opposite case, so
        /// only one of the two moves the object.
        /// </summary>
        protected virtual void Update()
        {
            if (!useNormalUpdate)
            {
                return;
            }
            delta = Time.deltaTime;
            // Position before moving, used afterwards to derive the velocity.
            Vector3 tmpPos = transform.position;
            // While paused the velocity is cleared, so riders following it stay put.
            if (pauseTimer > 0.0f)
            {
                pauseTimer -= delta;
                _rigidbody.velocity = projectedVelocity = Vector3.zero;
                return;
            }
            if (currentWaypoint != null)
            {
                switch (motionType)
                {
                    case MotionType.Linear:
                        MoveObjectLinear();
                        break;
                    case MotionType.LinearInterpolation:
                        MoveObjectInterpolated();
                        break;
                }
            }
            if (delta > 0.0f)
            {
                // The delta check avoids dividing by zero when time is stopped. For example,
                // moving 0.1 in a 0.02 s step gives 5 units per second.
                projectedVelocity = (transform.position - tmpPos) / delta;
                _rigidbody.velocity = projectedVelocity;
            }
        }

        /// <summary>
        /// Same steps as Update, but using the fixed time step.
        /// </summary>
        protected virtual void FixedUpdate()
        {
            if (useNormalUpdate)
            {
                return;
            }
            delta = Time.fixedDeltaTime;
            Vector3 tmpPos = transform.position;
            if (pauseTimer > 0)
            {
                pauseTimer -= delta;
                _rigidbody.velocity = projectedVelocity = Vector3.zero;
                return;
            }
            if (currentWaypoint != null)
            {
                switch (motionType)
                {
                    case MotionType.Linear:
                        MoveObjectLinear();
                        break;

                    case MotionType.LinearInterpolation:
                        MoveObjectInterpolated();
                        break;
                }
            }
            if (delta > 0.0f)
            {
                projectedVelocity = (transform.position - tmpPos) / delta;
                _rigidbody.velocity = projectedVelocity;
            }
        }

        protected virtual void MoveObjectLinear()
        {
            // The arrival test runs before the move, so on the frame a waypoint is reached the
            // object already steps toward the next one.
            if (Vector3.Distance(transform.position, currentWaypoint.position) < 0.1f)
            {
                NextWaypoint();
            }
            if (useNormalUpdate)
            {
                transform.position = Vector3.MoveTowards(transform.position, currentWaypoint.position, moveSpeed * delta);
            }
            else
            {
                // Both the transform and the rigidbody target get the same step, taken from the
                // rigidbody position.
                transform.position = Vector3.MoveTowards(_rigidbody.position, currentWaypoint.position, moveSpeed * delta);
                _rigidbody.MovePosition(Vector3.MoveTowards(_rigidbody.position, currentWaypoint.position, moveSpeed * delta));
            }
        }

        protected virtual void MoveObjectInterpolated()
        {
            if (Vector3.Distance(transform.position, currentWaypoint.position) < 0.1f)
            {
                NextWaypoint();
            }
            timer += delta;
            // timer divided by timeToNextWaypoint goes from 0 to 1 on arrival and is mapped
            // through motionCurve. For example, 3 units at speed 5 take 0.6 s, so after 0.3 s the
            // curve is evaluated at 0.5.
            float ratio = motionCurve.Evaluate(timer / timeToNextWaypoint);
            if (useNormalUpdate)
            {
                transform.position = Vector3.Lerp(waypointStartingPos, currentWaypoint.position, ratio);
            }
            else
            {
                transform.position = Vector3.Lerp(waypointStartingPos, currentWaypoint.position, ratio);
                _rigidbody.MovePosition(Vector3.Lerp(waypointStartingPos, currentWaypoint.position, ratio));
            }
        }

        protected virtual void PickWaypoint(int nextWaypoint)
        {
            // With no waypoints the current waypoint is cleared, and the update methods then skip
            // movement.
            if (waypoints.Count == 0)
            {
                currentWaypoint = null;
                return;
            }

            waypointIndex = nextWaypoint;
            // Wraps an index that is out of range by at most one list length. With 4 waypoints, 4
            // becomes 0 and -1 becomes 3.
            if (waypointIndex < 0)
            {
                waypointIndex += waypoints.Count;
            }
            if (waypointIndex >= waypoints.Count)
            {
                waypointIndex -= waypoints.Count;
            }
            currentWaypoint = waypoints[waypointIndex];
            timer = 0.0f;
            // Measured from the current position, so the curve covers the actual remaining
            // distance at an average speed of moveSpeed.
            timeToNextWaypoint = Vector3.Distance(transform.position, currentWaypoint.position) / moveSpeed;
            waypointStartingPos = transform.position;
            // Every waypoint change starts a pause of pauseTime.
            pauseTimer = pauseTime;
        }

        public virtual void NextWaypoint()
        {
            waypointIndex++;
            PickWaypoint(waypointIndex);
        }
    }
}
