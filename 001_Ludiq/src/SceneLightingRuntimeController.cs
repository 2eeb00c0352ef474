using UnityEngine;

/// <summary>
/// Controller to change value scene lighting values
/// </summary>
public class SceneLightingRuntimeController : MonoBehaviour
{
    [SerializeField] private bool SetUpOnEnable;

    [SerializeField] private Color ambientLightColor;
    [SerializeField] private float intensity;


    private void OnEnable()
    {
        if (SetUpOnEnable)
        {
            SetUp();
        }
    }

    /// <summary>
    /// Sets up lighting with the values in this object
    /// </summary>
    private void SetUp()
    {
        // Colour is multiplied by intensity, so an intensity of 2 doubles every channel and can
        // push them past 1.
        RenderSettings.ambientLight = ambientLightColor * intensity;
    }
      
}
