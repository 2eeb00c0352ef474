using System;
using UnityEngine;

/// <summary>
/// Listeners keyed by transform, called when the sender is within a distance range of them.
/// </summary>
public interface IProximityEvent
{
    void AddListener(Transform transform, Action<ProximityEventArgs> action);

    void RemoveListener(Transform transform, Action<ProximityEventArgs> action);

    void RemoveListeners(Transform transform);

    void RemoveAllListeners();

    void Invoke(Transform sender, float minDistance, float maxDistance);
}
