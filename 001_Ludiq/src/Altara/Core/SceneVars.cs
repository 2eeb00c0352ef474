using System;
using UnityEngine;

namespace Altara.Core
{
    /// <summary>
    /// Variables of the active scene: they live on an object of that scene and go with it.
    /// </summary>
    public class SceneVars : MonoBehaviour, IVariableStore
    {
        private static SceneVars instance;

        private readonly VariableStore store = new VariableStore();

        /// <summary>
        /// The scene's SceneVars, made on first use when the scene holds none.
        /// </summary>
        public static SceneVars Instance
        {
            get
            {
                if (!instance)
                {
                    instance = FindObjectOfType<SceneVars>();
                    if (!instance)
                    {
                        instance = new GameObject("[SceneVars]").AddComponent<SceneVars>();
                    }
                }
                return instance;
            }
        }

        public T Get<T>(string key, T defaultValue) => store.Get(key, defaultValue);

        public void Set<T>(string key, T value) => store.Set(key, value);

        public void AddListener(string key, Action callback) => store.AddListener(key, callback);

        public void RemoveListener(string key, Action callback) => store.RemoveListener(key, callback);
    }
}
