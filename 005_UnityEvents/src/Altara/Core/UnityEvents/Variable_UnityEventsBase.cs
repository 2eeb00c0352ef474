/*
 * Binds one serialized VariableStoreEvent to the store, subscribed while the component is enabled.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Altara.Core.UnityEvents
{
	/// <summary>
	/// Abstract class for invoking UnityEvents based on variables.
	/// </summary>
	public abstract class Variable_UnityEventsBase : VariableStore_UnityEventsBase
	{
		[SerializeField]
		private VariableStoreEvent var;

		public string Key
		{
			get
			{
				return var.key;
			}
			// Moves the subscription to the new key and fires the events for its current value,
			// even when the component is disabled.
			set
			{
				RemoveListener(var);
				var.key = value;
				AddListener(var);
			}
		}

		protected virtual void OnEnable()
		{
			AddListener(var);
		}

		protected virtual void OnDisable()
		{
			RemoveListener(var);
		}
	}
}
