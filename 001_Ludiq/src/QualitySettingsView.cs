/*
 * Connects Unity's QualitySettings to UI. The setters write the quality level and vSync, and
 * Refresh, which runs on enable, pushes the current values out through UnityEvents.
 */
using UnityEngine;
using Altara.Core.UnityEvents;

public class QualitySettingsView : MonoBehaviour
{
    public UnityEvent_Int QualityLevel;
    public UnityEvent_Bool VSyncEnabled;
    public UnityEvent_Int VSyncCount;

    [Tooltip("vSyncCount when enabled")]
    [SerializeField]
    private int vSyncCount = 1;
    [SerializeField]
    private bool applyExpensiveChanges;

    private void OnEnable()
    {
        Refresh();
    }

    public void SetQualityLevel(int index)
    {
        QualitySettings.SetQualityLevel(index, applyExpensiveChanges);
    }

    public void SetVSyncEnabled(bool enabled)
    {
        // On maps to the configured count, 1 by default, and off maps to 0.
        SetVSyncCount(enabled ? vSyncCount : 0);
    }

    public void SetVSyncCount(int vSyncCount)
    {
        QualitySettings.vSyncCount = vSyncCount;
    }

    public void Refresh()
    {
        QualityLevel.Invoke(QualitySettings.GetQualityLevel());
        // Derived from the count, so a count of 2 reports enabled and 2; the setters do not
        // refresh, so call Refresh to update listeners.
        VSyncEnabled.Invoke(QualitySettings.vSyncCount > 0);
        VSyncCount.Invoke(QualitySettings.vSyncCount);
    }
}
