/*
 * Waits Time seconds, then fires Elapsed. Run starts a cycle and can be called from Awake, Start,
 * OnEnable or other code. Stop fires the event and, with repeat set, starts the next cycle.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using Altara.Core;
using Object = UnityEngine.Object;

public abstract class TimerBase_UnityEvents : MonoBehaviour
{
	[Tooltip("Occurs when the time interval elapses.")]
	public UnityEvent Elapsed;

	[SerializeField]
	[Tooltip("Whether to start timer automatically after finished")]
	protected bool repeat;

	[Header("When")]

	[SerializeField]
	private bool onAwake;
	[SerializeField]
	private bool onStart;
	[SerializeField]
	private bool onEnable;

	protected abstract float Time
	{
		get;
	}

	protected virtual void Awake()
	{
		if (onAwake)
		{
			Run();
		}
	}

	protected virtual void Start()
	{
		if (onStart)
		{
			Run();
		}
	}

	protected virtual void OnEnable()
	{
		if (onEnable)
		{
			Run();
		}
	}

	public virtual void Run()
	{
		if (isActiveAndEnabled)
		{
			// A zero or negative Time fires at once, and then repeat has no effect because Stop
			// restarts only when Time > 0.
			if (Time > 0)
			{
				// This is a two-argument extension taking a method, not MonoBehaviour's
				// string-based Invoke.
				this.Invoke(Stop, Time);
			}
			else
			{
				Stop();
			}
		}
	}

	protected virtual void Stop()
	{
		// A call arriving while the component is inactive or disabled does nothing, so the repeat
		// chain ends there.
		if (isActiveAndEnabled)
		{
			Elapsed.Invoke();

			if(Time > 0 && repeat)
			{
				Run();
			}
		}
	}
}
