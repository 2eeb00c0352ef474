/*
 * Holds either a direct object reference or a Resources path that is loaded on first read and
 * cached into obj.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Altara.Core
{
    [Serializable]
    public class ObjectOrResourcePicker
    {
        public Object obj;
        [Tooltip("If obj is not specified then this resource will be attempted to load instead")]
        public string resourcePath;

        public Object Obj
        {
            get
            {
                if (obj == null && !string.IsNullOrEmpty(resourcePath))
                {
                    obj = Resources.Load(resourcePath);
                    if (obj == null)
                    {
                        Debug.LogErrorFormat("Failed to load resource at path {0}", resourcePath);
                        // Clearing the path stops later reads from retrying the load, so they
                        // return null.
                        resourcePath = null;
                    }
                }
                return obj;
            }
            set
            {
                // Assigning a value sets obj directly and does not look at resourcePath.
                obj = value;
            }
        }
    }
}
