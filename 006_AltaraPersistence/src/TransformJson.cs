/*
 * Serializes a Transform's world position, its world rotation as Euler angles and its local scale
 * to a JSON array of three strings. Each vector is in G9 text form, or empty when the settings
 * leave it out. FromJson parses such an array, and Load writes the parts that the load-time
 * settings include back onto a Transform. A null settings object counts as including all three
 * parts.
 */
using System;
using Newtonsoft.Json;
using UnityEngine;
using Altara.Core;

namespace Altara.Persistence
{
    [Serializable]
    internal class TransformJson
    {
        [JsonProperty] private string[] t;

        internal TransformJson(Transform transform, TransformPersistenceSettings settings)
            : this(transform.position, transform.rotation.eulerAngles, transform.localScale, settings)
        {
        }
        
        internal TransformJson(Vector3 pos, Vector3 rot, Vector3 scale, TransformPersistenceSettings settings)
            : this()
        {
            t[0] = (settings == null || settings.includePosition) ? pos.ToString("G9") : String.Empty;
            t[1] = (settings == null || settings.includeRotation) ? rot.ToString("G9") : String.Empty;
            t[2] = (settings == null || settings.includeScale) ? scale.ToString("G9") : String.Empty;
        }

        internal TransformJson()
        {
            // The array always has three slots, in the order position, rotation, scale, and an
            // empty slot stands for a part that was left out.
            t = new[] {"", "", ""};
        }
        
        private TransformJson(string[] t)
        {
            this.t = t;
        }

        internal bool Load(Transform transform, TransformPersistenceSettings settings)
        {
            // This rejects a null array, which is what JSON null deserializes to, and any length
            // other than three.
            if (t == null || t.Length != 3)
            {
                Debug.LogErrorFormat("Invalid TransformJson: ", t);
                return false;
            }
            // Only the load-time settings decide what is written back, and an empty slot resets
            // that part to its default. For example, data saved without position but loaded with
            // null settings moves the Transform to the origin.
            if (settings == null || settings.includePosition)
            {
                transform.position = Get(t[0], DefaultPosition);
            }
            if (settings == null || settings.includeRotation)
            {
                transform.rotation = Quaternion.Euler(Get(t[1], DefaultRotation));
            }
            if (settings == null || settings.includeScale)
            {
                transform.localScale = Get(t[2], DefaultScale);
            }
            return true;
        }

        internal static string ToJson(Transform transform, TransformPersistenceSettings settings)
        {
            return ToJson(new TransformJson(transform, settings));
        }

        /// <summary>
        /// Converts the current transform data to a json string
        /// </summary>
        internal static string ToJson(TransformJson transform)
        {
            // Only the array is serialized, so the text is a bare JSON array, not an object.
            return JsonConvert.SerializeObject(transform.t);
        }

        internal static bool FromJson(string json, Transform transform, TransformPersistenceSettings settings)
        {
            var js = new TransformJson(JsonConvert.DeserializeObject<string[]>(json));
            return js.Load(transform, settings);
        }

        private Vector3 Get(string str, Vector3 defaultVal)
        {
            return String.IsNullOrEmpty(str) ? defaultVal : str.ToVector3();
        }
        
        
        private static readonly Vector3 DefaultPosition = Vector3.zero;
        private static readonly Vector3 DefaultRotation = Vector3.zero;
        /// <summary>
        /// Scale defaults to one, so a missing scale leaves the object unscaled instead of
        /// shrinking it to nothing.
        /// </summary>
        private static readonly Vector3 DefaultScale = Vector3.one;
        
    }
    
    [Serializable]
    public class TransformPersistenceSettings
    {
        public bool includePosition = true;
        public bool includeRotation = true;
        public bool includeScale = true;
    }
}
