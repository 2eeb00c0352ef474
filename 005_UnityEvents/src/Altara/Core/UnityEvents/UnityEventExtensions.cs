/*
 * Helpers that invoke a UnityEvent only when it has persistent listeners, the ones wired in the
 * Inspector; an event whose listeners were all added in code with AddListener is skipped.
 */
using UnityEngine.Events;

namespace Altara.Core.UnityEvents
{
	public static class UnityEventExtensions
	{
		public static void InvokeIfListening(this UnityEvent unityEvent)
		{
			if (unityEvent.GetPersistentEventCount() > 0)
			{
				unityEvent.Invoke();
			}
		}

		public static void InvokeIfListening<T>(this UnityEvent<T> unityEvent, T arg0)
		{
			if (unityEvent.GetPersistentEventCount() > 0)
			{
				unityEvent.Invoke(arg0);
			}
		}

		/// <summary>
		/// The func runs only when the event will fire, so no argument is built for an event with
		/// no persistent listeners.
		/// </summary>
		public static void InvokeIfListening<T>(this UnityEvent<T> unityEvent, System.Func<T> func)
		{
			if (unityEvent.GetPersistentEventCount() > 0)
			{
				unityEvent.Invoke(func());
			}
		}
	}
}
