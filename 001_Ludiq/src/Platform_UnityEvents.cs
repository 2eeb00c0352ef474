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
    /// Invokes the events that match the platform this build targets.
    /// </summary>
    void Awake()
    {
#if UNITY_STANDALONE
        Standalone.Invoke();
#endif
#if UNITY_STANDALONE_OSX
        Mac.Invoke();
#endif
#if UNITY_STANDALONE_WIN
        Windows.Invoke();
#endif
#if UNITY_STANDALONE_LINUX
        Linux.Invoke();
#endif
#if UNITY_ANDROID || UNITY_IOS
        Mobile.Invoke();
#endif
#if UNITY_ANDROID
        Android.Invoke();
#endif
#if UNITY_IOS
        iOS.Invoke();
#endif
#if UNITY_EDITOR
        UnityEditor.Invoke();
#endif

        if (Debug.isDebugBuild)
        {
            DebugBuild.Invoke();
        }
    }
}
