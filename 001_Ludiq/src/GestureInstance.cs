/*
 * Serializable record pairing a gesture name with an animation clip and an animator trigger name,
 * able to check whether an animator has that trigger.
 */
using RogoDigital.Lipsync;
using Ludiq;
using System;
using UnityEngine;
using Bolt;
using UnityEngine.Playables;

[Serializable]
public class GestureInstance {
	[SerializeField]
	public string gesture;

	[SerializeField]
	public AnimationClip clip;

	[SerializeField]
	public string triggerName;

	public GestureInstance (string gesture, AnimationClip clip, string triggerName) {
		this.gesture = gesture;
		this.clip = clip;
		this.triggerName = triggerName;
	}

	/// <summary>
	/// Scans the animator's parameters by name only, so a non-trigger parameter with the same name
	/// also counts; returns false when none match.
	/// </summary>
	public bool IsValid (Animator animator) {
		for (int i = 0; i < animator.parameters.Length; i++) {
			if (animator.parameters[i].name == triggerName) {
				return true;
			}
		}

		return false;
	}
}
