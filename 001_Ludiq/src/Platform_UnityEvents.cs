using UnityEngine;
using UnityEngine.Events;

public class Platform_UnityEvents : MonoBehaviour
{
    [Header("Broad")]
    public UnityEvent Standalone;
    public UnityEvent Mobile;
    public UnityEvent UnityEditor;
    public UnityEvent DebugBuild;

    [Header("Specific")]
    public UnityEvent Windows;
    public UnityEvent Mac;
    public UnityEvent Linux;

    public UnityEvent Android;
    public UnityEvent iOS;

    /// <summary>
    /// Standalone and Mac always fire here, and the other platform events are not invoked by this
    /// method.
    /// </summary>
    void Awake()
    {
        Standalone.Invoke();
        Mac.Invoke();

        if (Debug.isDebugBuild)
        {
            DebugBuild.Invoke();
        }
    }
}
