using UnityEngine;

/// <summary>
/// Smooths an object that moves in physics steps. Between steps it shows the object between its
/// last two step poses; before the next step it puts the true pose back, so the movers work from
/// it. InterpolatedTransformUpdater records each step's pose once the movers have run.
/// </summary>
public class InterpolatedTransform : MonoBehaviour
{
    private struct Pose
    {
        public Vector3 position;
        public Quaternion rotation;
        public Vector3 scale;
    }

    private Pose previous;
    private Pose latest;
    private Pose shown;
    private float latestTime;
    private bool showing;

    /// <summary>How far the shown position is from the true one (zero while nothing is shown).</summary>
    public Vector3 Offset => showing ? shown.position - latest.position : Vector3.zero;

    private void OnEnable()
    {
        ForgetPreviousTransforms();
    }

    private void OnDisable()
    {
        Restore();
    }

    /// <summary>
    /// Takes the current pose as both of the last two, so a teleport is not shown as a slide
    /// across frames.
    /// </summary>
    public void ForgetPreviousTransforms()
    {
        showing = false;
        latest = Current();
        previous = latest;
        latestTime = Time.time;
    }

    private void FixedUpdate()
    {
        Restore();
    }

    /// <summary>Records the pose the step ended with. Called by InterpolatedTransformUpdater.</summary>
    public void LateFixedUpdate()
    {
        Restore();
        previous = latest;
        latest = Current();
        latestTime = Time.time;
    }

    private void Update()
    {
        Pose now = Current();
        if (showing ? !Same(now, shown) : !Same(now, latest))
        {
            // Moved outside the physics step: that is where the object is now.
            ForgetPreviousTransforms();
        }

        // Shows the pose one step behind, moved on by the time since the last step.
        float t = Time.fixedDeltaTime > 0f ? Mathf.Clamp01((Time.time - latestTime) / Time.fixedDeltaTime) : 1f;
        shown.position = Vector3.Lerp(previous.position, latest.position, t);
        shown.rotation = Quaternion.Slerp(previous.rotation, latest.rotation, t);
        shown.scale = Vector3.Lerp(previous.scale, latest.scale, t);
        Apply(shown);
        showing = true;
    }

    /// <summary>Puts the true pose back, unless something moved the object since it was shown.</summary>
    private void Restore()
    {
        if (showing && Same(Current(), shown))
        {
            Apply(latest);
        }
        showing = false;
    }

    private Pose Current()
    {
        return new Pose { position = transform.position, rotation = transform.rotation, scale = transform.localScale };
    }

    private void Apply(Pose pose)
    {
        transform.position = pose.position;
        transform.rotation = pose.rotation;
        transform.localScale = pose.scale;
    }

    private static bool Same(Pose a, Pose b)
    {
        return (a.position - b.position).sqrMagnitude < 1e-10f && a.rotation == b.rotation && (a.scale - b.scale).sqrMagnitude < 1e-10f;
    }
}
