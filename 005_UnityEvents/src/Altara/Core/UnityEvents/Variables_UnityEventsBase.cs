/*
 * Like the single-variable base, but for an array of entries, each subscribed on enable and
 * unsubscribed on disable.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Altara.Core.UnityEvents
{
	public abstract class Variables_UnityEventsBase : VariableStore_UnityEventsBase
	{
		[SerializeField]
		private VariableStoreEvent[] events;

		protected virtual void OnEnable()
		{
			foreach (var e in events)
			{
				AddListener(e);
			}
		}

		protected virtual void OnDisable()
		{
			foreach (var e in events)
			{
				RemoveListener(e);
			}
		}
	}
}
