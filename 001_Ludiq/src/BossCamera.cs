/*
 * Keeps this rig behind the player, on the side away from the boss. The view widens as the player
 * gets farther from a center point. Each frame, the player's distance is mapped through a curve to
 * a 0..1 blend. That blend picks target distance, height and composer tracked offset between their
 * minimum and maximum. The current values ease toward those targets, and the rig's position then
 * eases toward the resulting point. Awake seeds the current values from the minimums, so the first
 * frames start close in.
 */
using UnityEngine;
using Cinemachine;

public class BossCamera : MonoBehaviour
{
    [SerializeField]
    Transform boss;
    [SerializeField]
    Transform player;
    [SerializeField]
    Transform centerPoint;
    [SerializeField]
    AnimationCurve camLerpCurve;
    [SerializeField]
    float distanceFromPlayer = 6;
    [SerializeField]
    float distanceFromPlayerMax = 9f;
    [SerializeField]
    float camSpeed = 5;
    [SerializeField]
    float camHeight = 2;
    [SerializeField]
    float camHeightMax = 4;
    [SerializeField]
    CinemachineVirtualCamera vCam;
    [SerializeField]
    Vector3 trackedOffset;
    [SerializeField]
    Vector3 trackedOffsetMax;
    [SerializeField]
    float lerpSpeed = 3;
    Vector3 currentTrackedOffset;
    float currentDistanceFromPlayer;
    float currentCamHeight;

    private void Awake()
    {
        currentDistanceFromPlayer = distanceFromPlayer;
        currentCamHeight = camHeight;
        currentTrackedOffset = trackedOffset;
    }

    void Update()
    {
        float dist = Vector3.Distance(player.position, centerPoint.position);
        // The curve takes the raw world distance. If it returns 0.5, the defaults give a target
        // distance of Lerp(6,9,0.5)=7.5 and a height of 3. Lerp clamps the factor, so curve values
        // outside 0..1 stick at the minimum or maximum.
        float percentage = camLerpCurve.Evaluate(dist);

        float targetDistance = Mathf.Lerp(distanceFromPlayer, distanceFromPlayerMax, percentage);
        float targetHeight = Mathf.Lerp(camHeight, camHeightMax, percentage);
        Vector3 targetTrackedOffset = Vector3.Lerp(trackedOffset, trackedOffsetMax, percentage);

        // Lerping by deltaTime*lerpSpeed gives an exponential ease, not a fixed-length tween. At
        // 60 fps with speed 3, each frame closes about 5% of the remaining gap.
        currentDistanceFromPlayer = Mathf.Lerp(currentDistanceFromPlayer, targetDistance, Time.deltaTime * lerpSpeed);
        currentCamHeight = Mathf.Lerp(currentCamHeight, targetHeight, Time.deltaTime * lerpSpeed);
        currentTrackedOffset = Vector3.Lerp(currentTrackedOffset, targetTrackedOffset, Time.deltaTime * lerpSpeed);

        // The direction runs from the boss through the player, so the target point lies beyond the
        // player on the far side from the boss.
        Vector3 direction = (player.position - boss.position).normalized;
        Vector3 targetPos = player.position + (direction * currentDistanceFromPlayer);
        targetPos += (Vector3.up * currentCamHeight);

        // This expects the virtual camera's aim stage to be a CinemachineComposer. It looks the
        // component up again every frame.
        vCam.GetCinemachineComponent<CinemachineComposer>().m_TrackedObjectOffset = currentTrackedOffset;

        transform.position = Vector3.Lerp(transform.position, targetPos, Time.deltaTime * camSpeed);
    }
}
