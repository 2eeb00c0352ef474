// Stand-in for UnityEngine.Resources (Unity engine): assets the host registered under a path, and a search over every object the engine knows.
using System;

namespace UnityEngine
{
    public class Resources
    {
        /// <summary>The asset the host registered under path (EngineHost.RegisterResource), or null.</summary>
        public static Object Load(string path)
        {
            return Engine.LoadResource(path);
        }

        public static T Load<T>(string path) where T : Object
        {
            return Engine.LoadResource(path) as T;
        }

        /// <summary>Inactive objects, prefab assets and ScriptableObjects too; the array is of the asked type.</summary>
        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            return Engine.FindAll(type);
        }
    }
}
