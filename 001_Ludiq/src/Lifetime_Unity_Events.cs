/*
 * Re-exposes the MonoBehaviour lifecycle callbacks as inspector-assigned UnityEvents, invoked in
 * Unity's order: Awake, OnEnable and Start, then OnDisable and OnDestroy.
 */
using UnityEngine;
using UnityEngine.Events;

public class Lifetime_Unity_Events : MonoBehaviour
{
    public UnityEvent OnAwake;
    public UnityEvent OnStart;
    public UnityEvent OnEnabled;
    public UnityEvent OnDisabled;
    public UnityEvent OnDestroyed;
    void Awake()
    {
        OnAwake.Invoke();
    }

    void Start()
    {
        OnStart.Invoke();
    }

    void OnEnable()
    {
        OnEnabled.Invoke();
    }

    void OnDisable()
    {
        OnDisabled.Invoke();
    }

    void OnDestroy()
    {
        OnDestroyed.Invoke();
    }
}
