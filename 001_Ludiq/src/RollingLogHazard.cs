/*
 * Rolls a log back and forth along maxOffset forever. It rolls out over rollTime, pauses for
 * pauseTime, rolls back, and pauses again. rollCurve maps each time fraction to a position from 0
 * to 1. FixedUpdate turns that position into an offset plus a matching spin, so the log looks as
 * if it rolls without slipping.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using NordeLix.Platformer.Interaction;
using UnityEngine.Events;

public class RollingLogHazard : MonoBehaviour {

	[SerializeField]protected float maxRotSpeed = .1f;

	public float currentPosition;

	[SerializeField] protected Vector3 maxOffset;
	[SerializeField] protected float diameter;
	[SerializeField] protected Vector3 localRotationDirection;

	[SerializeField] protected AudioSource audioSource;

	[SerializeField] protected UnityEvent OnMaxReached;
	[SerializeField] protected UnityEvent OnMinReached;

	protected float circumference;
	protected float maxRot;


	protected float currentRotSpeed;
	protected float desiredRotSpeed;

	protected Vector3 startingRot;
	protected Vector3 startingLocalPos;



	protected Transform referenceTransform;

	protected bool isAtMax;

	[SerializeField] protected float rollTime;
	[SerializeField] protected float pauseTime;
	[SerializeField] protected AnimationCurve rollCurve;

	protected YieldInstruction wait;

	protected virtual void Awake()
	{
		circumference = diameter * Mathf.PI;
		startingRot = transform.localRotation.eulerAngles;
		startingLocalPos = transform.localPosition;
		// This is the number of degrees one full travel needs. For example, with diameter 1 the
		// circumference is about 3.14, so an offset of length 3.14 gives a maxRot of -360, which
		// is one full turn.
		maxRot = -((maxOffset.magnitude / circumference)) * 360;
		referenceTransform = new GameObject().transform;
		if (audioSource) {
			audioSource.loop = true;
		}
		isAtMax = true;
	}

	private void OnEnable()
	{
		StartCoroutine(RollRoutine());
	}

	protected virtual void FixedUpdate()
	{
		MovePosition(currentPosition);
	}

	/// <summary>
	/// Requires audioSource to be assigned, because it is played and stopped without a null check.
	/// </summary>
	IEnumerator RollRoutine() {
		float timer = 0;
		while (true) {
			timer = 0;
			audioSource.Play();
			while (timer < rollTime) {
				timer += Time.deltaTime;
				// The log reaches the curve's value at 1 when the outward roll ends.
				currentPosition = rollCurve.Evaluate(timer / rollTime);
				yield return null;
			}
			OnMaxReached.Invoke();
			timer = pauseTime;
			audioSource.Stop();
			while (timer > 0) {
				timer -= Time.deltaTime;
				yield return null;
			}

			// Counting the timer down evaluates the curve backward, so the return trip retraces
			// the outward path in reverse.
			timer = rollTime;
			audioSource.Play();
			while (timer > 0)
			{
				timer -= Time.deltaTime;
				currentPosition = rollCurve.Evaluate(timer / rollTime);
				yield return null;
			}
			OnMinReached.Invoke();
			timer = pauseTime;
			audioSource.Stop();
			while (timer > 0)
			{
				timer -= Time.deltaTime;
				yield return null;
			}


			yield return null;
		}
	}
	/// <summary>
	/// A position of 0 gives the starting pose and a position of 1 gives the full offset with the
	/// full maxRot spin about localRotationDirection.
	/// </summary>
	protected virtual void MovePosition(float newPosition)
	{
		currentPosition = newPosition;
		transform.localRotation = Quaternion.Euler(startingRot + localRotationDirection * (maxRot * currentPosition));
		transform.localPosition = startingLocalPos + (maxOffset * currentPosition);
	}
}
