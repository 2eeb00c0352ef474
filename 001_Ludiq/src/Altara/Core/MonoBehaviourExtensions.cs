using System;
using System.Collections;
using UnityEngine;

namespace Altara.Core
{
    public static class MonoBehaviourExtensions
    {
        /// <summary>
        /// Like MonoBehaviour.Invoke with a method instead of its name: calls action after delay
        /// seconds of scaled time, on a coroutine of behaviour (stopped with its object).
        /// </summary>
        public static void Invoke(this MonoBehaviour behaviour, Action action, float delay)
        {
            behaviour.StartCoroutine(InvokeRoutine(action, delay));
        }

        private static IEnumerator InvokeRoutine(Action action, float delay)
        {
            yield return new WaitForSeconds(delay);
            action();
        }
    }
}
