/*
 * Applies a resolution and damping preset to a DynamicWater, using Unity's current quality level
 * as the index into qualitySettings.
 */
using LostPolygon.DynamicWaterSystem;
using UnityEngine;

public class Water_QualitySettings : MonoBehaviour
{
    [SerializeField] private DynamicWater water;
    [SerializeField] private WaterQuality[] qualitySettings;
    [SerializeField] private bool setUpOnAwake = true;

    private void Awake()
    {
        if (setUpOnAwake)
        {
            MatchQuality();
        }
    }

    [System.Serializable]
    public class WaterQuality
    {
        public string name;
        public int waterResolution;
        public float damping;
    }

    public void SetQuality(int value)
    {
        water.Quality = qualitySettings[value].waterResolution;
        water.Damping = qualitySettings[value].damping;
    }

    public void MatchQuality()
    {
        // qualitySettings needs one entry per quality level, in order; level 2 reads the third
        // entry.
        SetQuality(QualitySettings.GetQualityLevel());
    }
}
