/*
 * Pushes a fixed set of Animator values from the inspector onto the sibling Animator. This happens
 * either automatically on enable or whenever Override is called, for example from a UnityEvent.
 */
using System;
using UnityEngine;

public class AnimatorOverrides : MonoBehaviour
{
	[SerializeField] private bool overrideOnEnable;
	[SerializeField] private float speedOverride = 1;
	[SerializeField] private OverrideBool[] overrideBools;
	[SerializeField] private OverrideFloat[] overrideFloats;

	private void OnEnable()
	{
		if (overrideOnEnable)
		{
			Override();
		}
	}

	/// <summary>
	/// Sets speed first, then the bools in array order, then the floats. A repeated parameter name
	/// ends with the last entry's value. Without an Animator it does nothing.
	/// </summary>
	public void Override()
	{
		Animator animator = GetComponent<Animator>();
		if (animator != null)
		{
			animator.speed = speedOverride;
			foreach (OverrideBool option in overrideBools)
			{
				animator.SetBool(option.name, option.value);
			}
			foreach (OverrideFloat option in overrideFloats)
			{
				animator.SetFloat(option.name, option.value);
			}
		}
	}

	[Serializable]
	public class OverrideBool
	{
		public string name;
		public bool value;
	}
	[Serializable]
	public class OverrideFloat
	{
		public string name;
		public float value;
	}
}
