/*
 * Distance-filtered callbacks. Listeners register actions against a Transform, and Invoke calls
 * each action whose Transform lies strictly between a minimum and a maximum distance from the
 * sender, passing the sender and the measured distance. Destroyed listener Transforms are found
 * during that scan and dropped after it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

public class ProximityEventArgs : EventArgs
{
    public ProximityEventArgs(Transform sender, float distance = 0.0f)
    {
        Sender = sender;
        Distance = distance;
    }

    public Transform Sender { get; private set; }
    public float Distance { get; private set; }
}

public class ProximityEvent : IProximityEvent
{
    /// <summary>
    /// Keyed by listener Transform; each set holds that Transform's actions, and delegates that
    /// compare equal, meaning the same method and target, count as one.
    /// </summary>
    private Dictionary<Transform, HashSet<Action<ProximityEventArgs>>> listeners = new Dictionary<Transform, HashSet<Action<ProximityEventArgs>>>();
    private List<Transform> deleteQueue = new List<Transform>();

    public void AddListener(Transform transform, Action<ProximityEventArgs> action)
    {
        HashSet<Action<ProximityEventArgs>> actions;
        if (!listeners.TryGetValue(transform, out actions))
        {
            actions = new HashSet<Action<ProximityEventArgs>>();
            listeners.Add(transform, actions);
        }

        if (!actions.Contains(action))
        {
            listeners[transform].Add(action);
        }
        else
        {
            Debug.LogError("ProximityEvent: Duplicate listener");
        }
    }

    public void RemoveListener(Transform transform, Action<ProximityEventArgs> action)
    {
        HashSet<Action<ProximityEventArgs>> actions;
        if (listeners.TryGetValue(transform, out actions))
        {
            // An emptied set stays in the dictionary until RemoveListeners or the cleanup removes
            // it.
            actions.Remove(action);
        }
    }

    public void RemoveListeners(Transform transform)
    {
        listeners.Remove(transform);
    }

    public void RemoveAllListeners()
    {
        listeners.Clear();
    }

    /// <summary>
    /// Actions are collected before any of them runs, so they may add or remove
    /// listeners.
    /// </summary>
    public virtual void Invoke(Transform sender, float minDistance, float maxDistance)
    {
        // ToList also drains the iterator, and draining it is what runs its removal of dead keys
        // at the end.
        var actionsToInvoke = GetInvokableActions(sender, minDistance, maxDistance).ToList();
        foreach (var action in actionsToInvoke)
        {
            action();
        }
    }

    protected IEnumerable<Action> GetInvokableActions(Transform sender, float minDistance, float maxDistance)
    {
        foreach (var listener in listeners)
        {
            var transform = listener.Key;
            // Unity's equality treats a destroyed Transform as null, so such keys land in the else
            // branch.
            if (transform != null)
            {
                var distance = Vector3.Distance(sender.position, transform.position);

                // Both bounds are exclusive: with 0 and 5, a listener at distance 3 is called with
                // Distance 3, and one at exactly 5 is not.
                if (minDistance < distance && maxDistance > distance)
                {
                    foreach (var action in listener.Value)
                    {
                        yield return () => action(new ProximityEventArgs(sender, distance));
                    }
                }
            }
            else
            {
                deleteQueue.Add(transform);
                Debug.LogWarning("ProximityEvent listener transform was null (Did you forget to call RemoveListeners?)");
            }
        }

        // Removal waits until the dictionary loop ends, because changing a Dictionary while
        // enumerating it throws.
        if (deleteQueue.Count > 0)
        {
            foreach (var transform in deleteQueue)
            {
                RemoveListeners(transform);
            }
            deleteQueue.Clear();
        }
    }
}
