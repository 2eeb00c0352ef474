/*
 * Timer whose interval is drawn afresh from [minTime, maxTime] on every read of Time.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Timer with random time between Min and Max.
/// </summary>
public class RandomTimer_UnityEvents : TimerBase_UnityEvents
{
	[Header("Time")]

	[SerializeField]
	[Tooltip("Minimum Time interval in seconds")]
	private float minTime;
	[SerializeField]
	[Tooltip("Maximum Time interval in seconds")]
	private float maxTime;

	protected override float Time
	{
		get
		{
			// Run reads Time twice, once for the > 0 check and once for the delay, so the two
			// values can differ.
			return UnityEngine.Random.Range(minTime, maxTime);
		}
	}

	private void OnValidate()
	{
		// Keeps the range valid when edited in the Inspector.
		if(maxTime < minTime)
		{
			maxTime = minTime;
		}
	}
}
