/*
 * Moves this object toward the current waypoint at moveSpeed units per second and raises
 * onArrivedAtPoint once it gets there. NextWaypoint and SetWaypoint snap the object to the
 * waypoint at the present index before changing the index. An index at or past the end wraps to 0.
 */
using UnityEngine;
using UnityEngine.Events;

public class WaypointFollow : MonoBehaviour
{
    [SerializeField] private Transform[] waypoints;
    private int currentPoint = 0;
    private int arrivedPoint = 0;

    [SerializeField] private float moveSpeed;

    private Vector3 targetPos = new Vector3();

    [SerializeField] private UnityEvent onArrivedAtPoint;

    public void NextWaypoint()
    {
        transform.position = waypoints[currentPoint].position;
        currentPoint++;
        if (currentPoint >= waypoints.Length)
        {
            currentPoint = 0;
        }
    }

    public void SetWaypoint(int value)
    {
        transform.position = waypoints[currentPoint].position;
        currentPoint = value;
        if (currentPoint >= waypoints.Length)
        {
            currentPoint = 0;
        }
    }

    private void Update()
    {
        // Both indices start at 0, so nothing moves until the index changes.
        if(arrivedPoint != currentPoint)
        {
            transform.position = Vector3.MoveTowards(transform.position, waypoints[currentPoint].position, Time.deltaTime * moveSpeed);

            // MoveTowards lands exactly on the target once the remaining distance fits in one
            // step, which makes this exact zero test reachable.
            if(Vector3.Distance(transform.position, waypoints[currentPoint].position) == 0)
            {
                arrivedPoint = currentPoint;
                onArrivedAtPoint.Invoke();
            }
        }
    }
}
