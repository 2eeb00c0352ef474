/*
 * Raises UnityEvents when this object's renderers go into or out of view of every camera, and,
 * optionally, when it moves beyond disableDistance from the main camera. Both states start as
 * culled, with their events fired in Awake. Update then reports only changes, so listeners hear
 * each transition once. Visibility is checked only on frames an attached FrameSchedulerBehaviour
 * allows, while the distance check runs every frame.
 */
using UnityEngine;
using UnityEngine.Events;
using Altara.Scheduling;

public class LOD_BehaviourManager : MonoBehaviour
{
    FrameSchedulerBehaviour scheduler;
    public Renderer[] renderers;
    bool distanceCulled;
    public UnityEvent OnCulled;
    public UnityEvent OnEnabled;
    public bool distanceCheck;
    bool culled;
    public float disableDistance;
    public UnityEvent OnDistanceCulled;
    public UnityEvent OnDistanceEnable;
    Transform mainCamera;

    /// <summary>
    /// Awake fills this from Camera.main when distance checks are on; otherwise the first access
    /// asks GameController.
    /// </summary>
    Transform MainCamera
    {
        get
        {
            if (mainCamera != null)
                return mainCamera;
            mainCamera = GameController.Instance.mainCamera;
            return mainCamera;
        }
    }

    private void Awake()
    {
        scheduler = GetComponent<FrameSchedulerBehaviour>();
        // An empty list falls back to the renderers on this object.
        if (renderers.Length == 0)
            renderers = GetComponents<Renderer>();
        if (distanceCheck)
        {
            distanceCulled = true;
            OnDistanceCulled.Invoke();
            mainCamera = Camera.main.transform;
        }
        culled = true;
        OnCulled.Invoke();
    }

    /// <summary>
    /// Distance state is reset to culled and announced again on each enable, so the next
    /// DistanceUpdate fires OnDistanceEnable if the camera is close. Visibility, by contrast, is
    /// measured right away.
    /// </summary>
    private void OnEnable()
    {
        if(distanceCheck)
        {
            distanceCulled = true;
            OnDistanceCulled.Invoke();
        }
        culled = CheckCulled();

        if (culled)
        {
            OnCulled.Invoke();
        }
        else
        {
            OnEnabled.Invoke();
        }
    }

    private void Update()
    {
        if (scheduler == null || scheduler.CanRun)
        {
            bool newCull = CheckCulled();
            if (culled != newCull)
            {
                culled = newCull;
                if (culled)
                {
                    OnCulled.Invoke();
                }
                else
                {
                    OnEnabled.Invoke();
                }
            }
        }
        if (distanceCheck)
        {
            DistanceUpdate();
        }
    }

    void DistanceUpdate()
    {
        bool newCull = CheckCulledDistance();
        if (distanceCulled != newCull)
        {
            distanceCulled = newCull;
            if (distanceCulled)
            {
                OnDistanceCulled.Invoke();
            }
            else
            {
                OnDistanceEnable.Invoke();
            }
        }
    }

    /// <summary>
    /// Returns culled only if no renderer is visible; an empty renderers array counts as culled.
    /// </summary>
    bool CheckCulled()
    {
        foreach (var renderer in renderers)
        {
            if (renderer.isVisible)
                return false;
        }
        return true;
    }
    bool CheckCulledDistance()
    {
        // A distance of exactly disableDistance counts as culled.
        if (Vector3.Distance(MainCamera.position, transform.position) < disableDistance)
            return false;
        
        return true;
    }
}
