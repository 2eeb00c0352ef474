/*
 * Feeds a KinematicActor's state to an Animator each LateUpdate: its speed as Velocity and whether
 * it is off the ground as Airborne. OnJump fires the OnJump trigger, and FaceCamera turns the art
 * transform toward the main camera.
 */
using UnityEngine;

public class SwordsmanAnimatorDispatcher : MonoBehaviour
{
    public Animator lepAnimator;
    public Transform art;
    public NordeLix.Platformer.Actor.KinematicActor actor;
    public CharacterMachine_Swordsman controller;
    public SkinnedMeshRenderer lepRenderer;
    public Material dissolveMaterial;
    public Material normalLepMaterial;
    public string dissolveShaderReference;

    public float animatorVelocity;
    public float verticalAnimatorVelocity;

    void LateUpdate()
    {

        // This is the full 3D speed, so falling raises it too.
        lepAnimator.SetFloat("Velocity", actor.velocity.magnitude);
        lepAnimator.SetBool("Airborne", !actor.IsGrounded);
    }

    public void OnJump()
    {
        lepAnimator.SetTrigger("OnJump");
    }

    public void FaceCamera()
    {
        // Measured from this object's position, not from art's, and the direction is full 3D, so
        // the art also tilts when the camera is above or below.
        Vector3 direction = (Camera.main.transform.position - transform.position).normalized;
        art.rotation = Quaternion.LookRotation(direction, Vector3.up);
    }
}
