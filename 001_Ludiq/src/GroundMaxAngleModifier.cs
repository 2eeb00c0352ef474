using UnityEngine;

/// <summary>
/// Unity component for overriding the max angle at which characters can walk, instead of using the physics material value.
/// </summary>
public class GroundMaxAngleModifier : MonoBehaviour {
    /// <summary>
    /// Overrides the physics material value. Defaults to 30 unless set in the Inspector.
    /// </summary>
    public float maxAngle = 30;
}
