/*
 * Triggered starts a one-shot cycle. It disables the interactable, tints the material, plays a
 * sound, and waits shrinkDelay before shrinking to zero over shrinkTime. It then bursts particles,
 * disables the collider, and waits respawnDelay before growing back over respawnTime and
 * re-enabling the collider and interactable.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class ShrinkingPlatBehaviour : MonoBehaviour
{
    [SerializeField] AudioSource aud;
    [SerializeField] float shrinkDelay;
    [SerializeField] float shrinkTime;
    [SerializeField] float respawnDelay;
    [SerializeField] float respawnTime;
    [SerializeField] ParticleSystem parts;
    [SerializeField] AudioClip triggeredSound;
    [SerializeField] AudioClip disappearSound;
    [SerializeField] UnityEvent OnDisappear;
    Vector3 startingLocalScale;

    [SerializeField] Color triggeredEmissionColor;
    [SerializeField] Color baseColor;
    [SerializeField] MeshRenderer renderer;

    [SerializeField] BoxCollider boxCollider;
    [SerializeField] StandOnInteractable interactable;
    /// <summary>
    /// Records the full scale for the shrink and regrow lerps and sets the resting colour on this
    /// renderer's material.
    /// </summary>
    private void Awake()
    {
        startingLocalScale = transform.localScale;
        renderer.material.SetColor("_BaseColor",baseColor);
    }
    public void Triggered() {
        StartCoroutine(ShrinkRoutine());
    }

    IEnumerator ShrinkRoutine() {
        // Disabling the interactable first stops new standing interactions during the whole cycle.
        interactable.interactableEnabled = false;
        renderer.material.SetColor("_BaseColor",triggeredEmissionColor);
        aud.PlayOneShot(triggeredSound);
        yield return new WaitForSeconds(shrinkDelay);
        float timer = shrinkTime;
        while (timer > 0) {
            // timer / shrinkTime falls from 1 to 0, so the scale runs from full down to zero.
            transform.localScale = Vector3.Lerp(Vector3.zero, startingLocalScale, timer / shrinkTime);
            timer -= Time.deltaTime;
            yield return null;
        }
        parts.Play();
        aud.PlayOneShot(disappearSound);
        // Setting zero explicitly covers the last frame, whose fraction is usually above 0.
        transform.localScale = Vector3.zero;
        renderer.material.SetColor("_BaseColor", baseColor);
        boxCollider.enabled = false;
        yield return new WaitForSeconds(respawnDelay);
        timer = respawnTime;
        boxCollider.enabled = false;
        while (timer > 0) {
            // The lerp ends are reversed here, so as the fraction falls from 1 to 0 the scale
            // grows from zero back to full.
            transform.localScale = Vector3.Lerp(startingLocalScale, Vector3.zero, timer / respawnTime);
            timer -= Time.deltaTime;
            yield return null;
        }
        // The collider and interactable come back only after full scale is set, so nothing can
        // stand on the platform while it is still growing.
        transform.localScale = startingLocalScale;
        boxCollider.enabled = true;
        interactable.interactableEnabled = true;
    }

    void Finished() {
        OnDisappear.Invoke();
    }
}
