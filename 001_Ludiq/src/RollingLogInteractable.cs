/*
 * Implements a log that standing interactors push along maxOffset. Interact adds each interactor
 * to a list and FinishedInteract removes it. Every physics step, FixedUpdate sums a push from each
 * interactor's side of the log, accelerates the speed toward that sum, and moves the position
 * within 0 to 1. At each end it fires OnMaxReached or OnMinReached and stops. It also drives the
 * audio pitch and applies the position through MovePosition.
 */
using System.Collections.Generic;
using UnityEngine;
using NordeLix.Platformer.Interaction;
using UnityEngine.Events;

public class RollingLogInteractable : StandOnInteractable {

	[SerializeField]protected float maxRotSpeed = .1f;
	[SerializeField] protected float rotAccel = .1f;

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
	protected List<IInteractor> interactorList; 


	protected Transform referenceTransform;

	/// <summary>
	/// Set whenever either end is reached and cleared once the log moves away. This makes each end
	/// event fire only once per arrival.
	/// </summary>
	protected bool isAtMax;

	protected virtual void Awake()
	{
		circumference = diameter * Mathf.PI;
		startingRot = transform.localRotation.eulerAngles;
		startingLocalPos = transform.localPosition;
		maxRot = -((maxOffset.magnitude / circumference)) * 360;
		interactorList = new List<IInteractor>();
		referenceTransform = new GameObject().transform;
		if (audioSource) {
			audioSource.loop = true;
		}
		isAtMax = true;
		// Points the helper's forward axis along maxOffset in world space, so the sign of a local
		// z value tells which way along the track a point lies. This requires a parent transform.
		referenceTransform.rotation = Quaternion.LookRotation(transform.parent.TransformDirection(maxOffset),Vector3.up);
	}
	/// <summary>
	/// Moves the log from outside and raises the end event if the move reaches or passes an end.
	/// The position is left unclamped here until the next FixedUpdate.
	/// </summary>
	public void AddRotation(float amount) {
		currentPosition += amount;
		if (currentPosition <= 0 && amount < 0)
		{
			if (!isAtMax)
			{
				Debug.Log("Rolling Log Reached End");
				OnMinReached.Invoke();
				isAtMax = true;
			}
		}
		else if (currentPosition >= 1 && amount > 0)
		{
			if (!isAtMax)
			{
				Debug.Log("Rolling Log Reached End");
				OnMaxReached.Invoke();
				isAtMax = true;
			}
		}
	}

	protected virtual void FixedUpdate()
	{
		desiredRotSpeed = 0;

		if (interactorList.Count > 0)
		{
			// Null entries are logged and skipped. Interactors on opposite sides cancel out; for
			// example, +0.1 and -0.1 sum to 0.
			for (int i = 0; i < interactorList.Count; i++)
			{
				if (interactorList[i] == null)
				{
					Debug.LogError("Missing Interactor");
					continue;
				}
				desiredRotSpeed += GetTiltFromInteractor(interactorList[i]._gameObject.transform.position);
			}
		}

		// Pushing into an end zeroes both speeds, so the log stops dead instead of decelerating.
		if (currentPosition <= 0 && desiredRotSpeed < 0)
		{
			if (!isAtMax)
			{
				Debug.Log("Rolling Log Reached End");
				OnMinReached.Invoke();
				isAtMax = true;
			}
			desiredRotSpeed = 0;
			currentRotSpeed = 0;
		}
		else if (currentPosition >= 1 && desiredRotSpeed > 0)
		{
			if (!isAtMax)
			{
				Debug.Log("Rolling Log Reached End");
				OnMaxReached.Invoke();
				isAtMax = true;
			}
			desiredRotSpeed = 0;
			currentRotSpeed = 0;
		}
		else if(currentRotSpeed != 0)
		{
			isAtMax = false;
		}

		// The speed changes by at most rotAccel × fixedDeltaTime per step. For example, with
		// rotAccel 0.1 and fixedDeltaTime 0.02 it changes by 0.002 per step, reaching a
		// maxRotSpeed of 0.1 after 50 steps.
		currentRotSpeed = Mathf.Clamp(Mathf.MoveTowards(currentRotSpeed, desiredRotSpeed, Time.fixedDeltaTime * rotAccel), -maxRotSpeed, maxRotSpeed);
		// At a speed of 0.1 the position gains 0.001 per step, so a full travel from 0 to 1 takes
		// 1000 steps.
		currentPosition += currentRotSpeed * 0.01f;
		currentPosition = Mathf.Clamp01(currentPosition);
		if (audioSource) {
			if (currentRotSpeed == 0 && audioSource.isPlaying) {
				audioSource.Stop();
			}
			if (currentRotSpeed != 0) {
				// Pitch grows linearly with speed, from 0 at rest to 1 at maxRotSpeed.
				audioSource.pitch = Mathf.Lerp(0,1, Mathf.Abs(currentRotSpeed) / maxRotSpeed);
				if (!audioSource.isPlaying) {
					audioSource.Play();
				}
			}
		}
		MovePosition(currentPosition);
	}

	/// <summary>
	/// Returns +maxRotSpeed when the interactor is ahead of the log's centre along maxOffset and
	/// -maxRotSpeed when it is behind. Mathf.Sign returns 1 for 0, so a point exactly at the centre
	/// pushes forward.
	/// </summary>
	float GetTiltFromInteractor(Vector3 interactorPosition) {
		referenceTransform.position = transform.position;
		return Mathf.Sign(referenceTransform.InverseTransformPoint(interactorPosition).z) * maxRotSpeed;
	}

	protected virtual void MovePosition(float newPosition) {
		currentPosition = newPosition;
		transform.localRotation = Quaternion.Euler(startingRot + localRotationDirection * (maxRot * currentPosition));
		transform.localPosition = startingLocalPos + (maxOffset * currentPosition);
	}
	/// <summary>
	/// List.Add keeps duplicates, so an interactor added twice counts twice, and each
	/// FinishedInteract removes only one entry.
	/// </summary>
	public override bool Interact(IInteractor interaction) {
		if (CanInteract())
		{
			interactorList.Add(interaction);
			OnInteract.Invoke();
			Debug.Log("Has Interacted With: " + gameObject.name);
			return true;
		}
		else
		{
			return false;
		}
	}
	public override void FinishedInteract(IInteractor interactor) {
		if (interactorList.Contains(interactor))
		{
			interactorList.Remove(interactor);
		}
	}
}
