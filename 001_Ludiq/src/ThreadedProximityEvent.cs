/*
 * Proximity event that hands its triggered actions off asynchronously when there are many of them.
 * Below the threshold it invokes through the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Altara.Threading.Asynchronous;
using Altara.Threading.Tasks;

public class ThreadedProximityEvent : ProximityEvent
{
	private int threadingThreshold;
	public ThreadedProximityEvent(int threadingThreshold) : base()
	{
		this.threadingThreshold = threadingThreshold;
	}

	public override void Invoke(Transform sender, float minDistance, float maxDistance)
	{
		// The actions are collected into a list once, so the count and the later loop see the same
		// set. A threshold of 0 always takes the asynchronous path.
		List<Action> actions = GetInvokableActions(sender, minDistance, maxDistance).ToList();
		if (actions.Count >= threadingThreshold)
		{
			Task.Run(() =>
			{
				foreach (Action action in actions)
				{
					Async.Run(() => action.Invoke());
				}
			});
		}
		else
		{
			base.Invoke(sender, minDistance, maxDistance);
		}
	}
}
