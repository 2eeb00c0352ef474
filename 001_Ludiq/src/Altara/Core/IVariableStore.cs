using System;

namespace Altara.Core
{
    /// <summary>
    /// Values by key; listeners of a key are told when its value changes.
    /// </summary>
    public interface IVariableStore
    {
        /// <summary>
        /// The value stored under key if it is a T, else defaultValue.
        /// </summary>
        T Get<T>(string key, T defaultValue);

        void Set<T>(string key, T value);

        void AddListener(string key, Action callback);

        void RemoveListener(string key, Action callback);
    }
}
