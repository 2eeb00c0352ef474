using Cinemachine;
using UnityEngine;
using UnityEngine.Events;

namespace Game.Tests
{
    /// <summary>Base of the world's tests: level objects built as their scene files hold them.</summary>
    public abstract class WorldTest : EngineTest
    {
        /// <summary>Sets serialized fields: name, value, name, value...</summary>
        protected static T Set<T>(T target, params object[] fields)
        {
            for (int i = 0; i < fields.Length; i += 2)
            {
                SetField(target, (string)fields[i], fields[i + 1]);
            }
            return target;
        }

        /// <summary>Counts an event's calls in [0].</summary>
        protected static int[] Count(UnityEvent e)
        {
            var n = new int[1];
            e.AddListener(() => n[0]++);
            return n;
        }

        protected static int[] Count(object target, string eventField)
        {
            return Count(GetField<UnityEvent>(target, eventField));
        }

        /// <summary>An inactive object at a place and size, with a box collider (a trigger, or none).</summary>
        protected static GameObject Thing(string name, Vector3 at, Vector3 size, bool? trigger = false)
        {
            GameObject go = Inactive(name);
            go.transform.position = at;
            go.transform.localScale = size;
            if (trigger != null)
            {
                go.AddComponent<BoxCollider>().isTrigger = trigger.Value;
            }
            return go;
        }

        /// <summary>An inactive trigger zone of T, started by whoever has health or interaction.</summary>
        protected static T Zone<T>(string name, Vector3 at, Vector3 size, bool byHealth = true) where T : TriggerInteractable
        {
            T zone = Thing(name, at, size, true).AddComponent<T>();
            zone.triggerPolicy = byHealth ? TriggerInteractable.TriggerPolicyType.HasHealth : TriggerInteractable.TriggerPolicyType.HasInteraction;
            return zone;
        }

        /// <summary>A straight path through world points.</summary>
        protected static CinemachineSmoothPath Path(params Vector3[] points)
        {
            var path = new GameObject("Path").AddComponent<CinemachineSmoothPath>();
            path.m_Waypoints = new CinemachineSmoothPath.Waypoint[points.Length];
            for (int i = 0; i < points.Length; i++)
            {
                path.m_Waypoints[i].position = points[i];
            }
            return path;
        }

    }
}
