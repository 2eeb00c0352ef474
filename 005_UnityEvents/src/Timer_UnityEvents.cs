/*
 * Timer with a fixed interval set in the Inspector; zero or less fires Elapsed at once.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Simple timer.
/// </summary>
public class Timer_UnityEvents : TimerBase_UnityEvents
{
	[Header("Time")]

	[SerializeField]
	[Tooltip("Time interval in seconds")]
	private float time;
	
	protected override float Time
	{
		get
		{
			return time;
		}
	}
}
