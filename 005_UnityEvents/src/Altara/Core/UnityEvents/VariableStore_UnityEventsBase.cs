/*
 * Ties keys in a variable store to UnityEvents. A derived class supplies the store through
 * Variables. AddListener subscribes a VariableStoreEvent to its key, and RemoveListener
 * unsubscribes it. On each change the event fires Changed, then its bool branch, then its string
 * branch, and each branch calls one of True or False. AddListener must run first, because it fills
 * in the event's variables field, which OnChanged reads.
 */
using System;
using UnityEngine;
using UnityEngine.Events;

namespace Altara.Core.UnityEvents
{
	public abstract class VariableStore_UnityEventsBase : MonoBehaviour
	{
		protected abstract IVariableStore Variables
		{
			get;
		}

		protected virtual void AddListener(VariableStoreEvent evt)
		{
			evt.variables = Variables;
			Variables.AddListener(evt.key, evt.OnChanged);
			// Fires once at once so listeners reflect the current value, not only later changes.
			evt.OnChanged();
		}

		protected virtual void RemoveListener(VariableStoreEvent evt)
		{
			Variables.RemoveListener(evt.key, evt.OnChanged);
		}

		[Serializable]
		protected class VariableStoreEvent
		{
			public string key;
			[SerializeField]
			UnityEvent Changed;
			[SerializeField]
			BoolEvent boolVar;
			[SerializeField]
			StringEvent stringVar;

			public IVariableStore variables;

			public void OnChanged()
			{
				if (Changed.GetPersistentEventCount() > 0)
				{
					Changed.Invoke();
				}

				boolVar.Evaluate(variables, key);
				stringVar.Evaluate(variables, key);
			}

			[Serializable]
			class BoolEvent
			{
				public UnityEvent True;
				public UnityEvent False;
				/// <summary>
				/// Skips reading the store when neither branch has Inspector listeners.
				/// </summary>
				bool IsValid
				{
					get
					{
						return True.GetPersistentEventCount() > 0 || False.GetPersistentEventCount() > 0;
					}
				}

				public void Evaluate(IVariableStore vars, string key)
				{
					if (IsValid)
					{
						if (vars.Get(key, false))
						{
							True.Invoke();
						}
						else
						{
							False.Invoke();
						}
					}
				}
			}

			[Serializable]
			class StringEvent
			{
				public string value;
				public UnityEvent True;
				public UnityEvent False;

				bool IsValid
				{
					get
					{
						return True.GetPersistentEventCount() > 0 || False.GetPersistentEventCount() > 0;
					}
				}

				public void Evaluate(IVariableStore vars, string key)
				{
					if (IsValid)
					{
						// String == compares by value and is case-sensitive: a stored "Open"
						// against value "open" fires False.
						if (vars.Get<string>(key, null) == value)
						{
							True.Invoke();
						}
						else
						{
							False.Invoke();
						}
					}
				}
			}
		}
	}
}
