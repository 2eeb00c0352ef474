/*
 * Public forwarding methods that lock, lock for a time or unlock the CharacterMachine_Lep on
 * GameController.Instance.Lep, or switch the virtual camera through GameController. The component
 * is looked up again on every call.
 */
using NordeLix.Platformer.Actor;
using UnityEngine;

public class LepEventControl : MonoBehaviour
{
    public void LockLep()
    {
        GameController.Instance.Lep.GetComponent<CharacterMachine_Lep>().LockMovement();
    }

    public void LockLep(float seconds)
    {
        GameController.Instance.Lep.GetComponent<CharacterMachine_Lep>().LockMovement(seconds);
    }

    public void UnlockLep()
    {
        GameController.Instance.Lep.GetComponent<CharacterMachine_Lep>().UnlockMovement();
    }

    public void SetVirtualCameraActive(bool value)
    {
        GameController.Instance.SetVCamActive(value);
    }
}
