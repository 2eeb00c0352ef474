// Stand-in for SimpleAnimation (Unity's SimpleAnimation component): plays named states and remembers the one playing.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays animation states by name. The stand-in animates nothing: it records which state plays.
/// </summary>
public class SimpleAnimation : MonoBehaviour
{
	private List<string> states = new List<string>();
	private string playingState;

	/// <summary>
	/// Starts the named state; false (and an error log) when there is no state by that name.
	/// </summary>
	public bool Play(string stateName)
	{
		if (!states.Contains(stateName))
		{
			Debug.LogError("SimpleAnimation: no state named '" + stateName + "'.");
			return false;
		}
		playingState = stateName;
		return true;
	}

	/// <summary>
	/// Adds a state playing the clip (a scene file lists them); the stand-in keeps only its name.
	/// </summary>
	public void AddState(AnimationClip clip, string name)
	{
		if (!states.Contains(name))
		{
			states.Add(name);
		}
	}

	public bool IsPlaying(string stateName)
	{
		return playingState == stateName;
	}
}
