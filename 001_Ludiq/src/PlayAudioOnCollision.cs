/*
 * Plays a sound on each OnCollisionEnter while the flag is set, still subject to the base
 * repeatDelay.
 */
using UnityEngine;

public class PlayAudioOnCollision : PlayAudioBase
{
    [Header("When")]
    [SerializeField]
    bool onCollisionEnter = true;

    void OnCollisionEnter(Collision collision)
    {
        if (onCollisionEnter)
        {
            Play();
        }
    }
}
