/*
 * Turns touching a collectable into one call on the CollectableController singleton. The call
 * passes the configured type, amounts and clover data together with this GameObject.
 */
using UnityEngine;
using NordeLix.Platformer.Interaction;
using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using UnityEngine.Events;

public class CollectableInteractable : TriggerInteractable
{
	public CollectableController.CollectableType type;
	public CollectableController.PowerupType powerupType;
	public string cloverName;
	public int multipleCoinsAmount;
	public int cloverNumberLevel;
	[SerializeField] private bool quickClover;
	[SerializeField] private UnityEvent OnCloverAlreadyCollected;

    /// <summary>
    /// OnInteract fires before the collection call, and success is reported whatever the controller
    /// does.
    /// </summary>
    public override bool Interact() {
		OnInteract.Invoke();
		CollectableController.Instance.Collect(type, powerupType, cloverName, multipleCoinsAmount, cloverNumberLevel, this.gameObject, quickClover);
		return true;
	}

	public void CloverAlreadyCollected() {
		OnCloverAlreadyCollected.Invoke();
	}
}
