/*
 * Moves a platform between a start pose and an end pose, each a local position plus Euler
 * rotation, over flipTime. OnSpin sets the direction and fires OnFlipTo or OnFlipFro. FixedUpdate
 * then advances the shared timer and interpolates until the target pose is reached. Triggers come
 * from the game controller's spin-attack delegate when OnSpinAttack is set, from direct calls, or
 * from DelayedFlip after a delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using NordeLix.Platformer.Interaction;
using UnityEngine.Events;

public class FlipPlatInteractable : Interactable
{
    [SerializeField] protected float flipTime = 1;
    [SerializeField] UnityEvent OnFlipTo;
    [SerializeField] UnityEvent OnFlipFro;
    [SerializeField] bool OnSpinAttack = true;
    [SerializeField] Vector3 localRotEulerStart;
    [SerializeField] Vector3 localRotEulerEnd;

    [SerializeField] Vector3 localPosStart;
    [SerializeField] Vector3 localPosEnd;

    /// <summary>
    /// Elapsed time of the current move, from 0 up to flipTime; it is reset to 0 after each
    /// finished move.
    /// </summary>
    float timer;

    bool flipping;
    bool flip;
    [SerializeField] bool blockTriggerWhenBusy;

    /// <summary>
    /// Each enable snaps the platform to its start pose. The subscription here is paired with the
    /// identical removal in OnDisable, which works because delegates compare equal when their
    /// target and method match.
    /// </summary>
    private void OnEnable()
    {
        if (OnSpinAttack)
            GameController.Instance.onSpinAttack += new GameController.OnSpinAttack(OnSpin);
        transform.localPosition = localPosStart;
        transform.localRotation = Quaternion.Euler(localRotEulerStart);
    }

    private void OnDisable()
    {
        if (OnSpinAttack)
            GameController.Instance.onSpinAttack -= new GameController.OnSpinAttack(OnSpin);
    }

    /// <summary>
    /// A true value moves toward the end pose and a false value moves back toward the start pose.
    /// When blockTriggerWhenBusy is set, calls that arrive during a move are ignored.
    /// </summary>
    public void OnSpin(bool value = true) {
        if (blockTriggerWhenBusy && flipping) {
            return;
        }
        flipping = true;
        flip = value;
        // When a move is under way, the timer is mirrored so the new lerp starts from the current
        // pose. For example, with flipTime 1, a forward move at timer 0.3 sits 30% of the way to
        // the end; the timer becomes 0.7, and Lerp(end, start, 0.7) gives that same 30% point.
        if (timer != 0) {
            timer = flipTime - timer;
        }
        if (value)
        {
            OnFlipTo.Invoke();
        }
        else {
            OnFlipFro.Invoke();
        }
    }

    /// <summary>
    /// A parameterless form for callers that pass no argument; it always flips toward the end pose.
    /// </summary>
    void OnSpin() {
        OnSpin(true);
    }

    /// <summary>
    /// Schedules a call by name to OnSpin after delay seconds.
    /// </summary>
    public void DelayedFlip(float delay) {
        Invoke("OnSpin", delay);
    }

    /// <summary>
    /// Each physics step adds Time.deltaTime to the timer and interpolates by timer / flipTime.
    /// Once the timer reaches flipTime, the exact target pose is set and the move ends.
    /// </summary>
    void FixedUpdate()
    {
        if (flipping)
        {
            if (flip)
            {
                // When flipTime is zero or less, this test fails at once and the platform snaps to
                // the target pose without dividing by flipTime.
                if (timer < flipTime)
                {
                    timer += Time.deltaTime;
                    transform.localPosition = Vector3.Lerp(localPosStart, localPosEnd, timer / flipTime);
                    transform.localRotation = Quaternion.Lerp(Quaternion.Euler(localRotEulerStart), Quaternion.Euler(localRotEulerEnd), timer / flipTime);
                }
                else
                {
                    transform.localPosition = localPosEnd;
                    transform.localRotation = Quaternion.Euler(localRotEulerEnd);
                    flipping = false;
                    timer = 0;
                }
            }
            else {
                if (timer < flipTime)
                {
                    timer += Time.deltaTime;
                    transform.localPosition = Vector3.Lerp(localPosEnd, localPosStart, timer / flipTime);
                    transform.localRotation = Quaternion.Lerp(Quaternion.Euler(localRotEulerEnd), Quaternion.Euler(localRotEulerStart), timer / flipTime);
                }
                else
                {
                    transform.localPosition = localPosStart;
                    transform.localRotation = Quaternion.Euler(localRotEulerStart);
                    flipping = false;
                    timer = 0;
                }
            }
        }
    }

    /// <summary>
    /// A coroutine version of the same motion. It starts from timer 0, steps once per frame, and
    /// sets the exact target pose at the end.
    /// </summary>
    IEnumerator FlipRoutine(bool flip) {
        timer = 0;
        if(!flip)
        while (timer < flipTime)
        {
            timer += Time.deltaTime;
            transform.localPosition = Vector3.Lerp(localPosEnd, localPosStart, timer / flipTime);
            transform.localRotation = Quaternion.Lerp(Quaternion.Euler(localRotEulerEnd), Quaternion.Euler(localRotEulerStart), timer / flipTime);
            yield return null;
        }
        else
        while (timer < flipTime)
        {
            timer += Time.deltaTime;
            transform.localPosition = Vector3.Lerp(localPosStart, localPosEnd, timer / flipTime);
            transform.localRotation = Quaternion.Lerp(Quaternion.Euler(localRotEulerStart), Quaternion.Euler(localRotEulerEnd), timer / flipTime);
            yield return null;
        }

        if(!flip)
        {
            transform.localPosition = localPosStart;
            transform.localRotation = Quaternion.Euler(localRotEulerStart);
        }
        else
        {
            transform.localPosition = localPosEnd;
            transform.localRotation = Quaternion.Euler(localRotEulerEnd);
        }
    }
}
