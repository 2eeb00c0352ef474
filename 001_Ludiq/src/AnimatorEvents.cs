/*
 * Relays animation event calls to UnityEvents set in the inspector. An animation event that names
 * Event1 through Event10 invokes the field with the matching number, so a clip can trigger scene
 * actions without code of its own.
 */
using UnityEngine;
using UnityEngine.Events;

public class AnimatorEvents : MonoBehaviour
{
	public UnityEvent EventOne;
	public UnityEvent EventTwo;
	public UnityEvent EventThree;
	public UnityEvent EventFour;
	public UnityEvent EventFive;
	public UnityEvent EventSix;
	public UnityEvent EventSeven;
	public UnityEvent EventEight;
	public UnityEvent EventNine;
	public UnityEvent EventTen;

	/// <summary>
	/// Each relay takes no parameters, so an animation event can target it by name alone. Calling
	/// it with an unassigned event field fails on Invoke.
	/// </summary>
	public void Event1()
	{
		EventOne.Invoke();
	}

	public void Event2()
	{
		EventTwo.Invoke();
	}

	public void Event3()
	{
		EventThree.Invoke();
	}

	public void Event4()
	{
		EventFour.Invoke();
	}

	public void Event5()
	{
		EventFive.Invoke();
	}

	public void Event6()
	{
		EventSix.Invoke();
	}

	public void Event7()
	{
		EventSeven.Invoke();
	}

	public void Event8()
	{
		EventEight.Invoke();
	}

	public void Event9()
	{
		EventNine.Invoke();
	}

	public void Event10()
	{
		EventTen.Invoke();
	}
}
