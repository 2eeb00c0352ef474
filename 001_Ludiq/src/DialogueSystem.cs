/*
 * Shows a conversation one sentence at a time in a text box, typing each sentence out letter by
 * letter while game time is paused. StartDialogue pauses GlobalController time, loads the
 * dialogue's sentences into a queue and shows the first one. LateUpdate then advances on Jump or
 * Attack once a half-second buffer has run out. When the queue is empty, EndDialogue restores
 * time, notifies the interactable and hides the box, and isBusy is cleared half a second later
 * through Invoke.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using InControl;
using NordeLix;
using NordeLix.Platformer.Interaction;
using NordeLix.Tools;
using UnityEngine.Serialization;

public class DialogueSystem : MonoBehaviour
{
    public TextMeshProUGUI nameText;
    public TextMeshProUGUI dialogueText;

    public Queue<string> sentences;

    /// <summary>
    /// Set by the first instance whose Start runs; any later instance removes itself.
    /// </summary>
    public static DialogueSystem Instance;

    public Transform textBox;
    /// <summary>
    /// Gates input handling in LateUpdate and stays true for half a second past the last sentence,
    /// until SetIsBusyFalse clears it.
    /// </summary>
    public bool isBusy = false;

    protected Interactable dialogueInteractable;

    public AudioClip textBlipSound;
    public AudioSource audioSource;

    [SerializeField]
    float lettersPerSecond = 10f;

    /// <summary>
    /// Seconds left before a press can advance the dialogue; it is reset to 0.5 on each sentence
    /// and at the end.
    /// </summary>
    float bufferTimer;

    public AudioClip[] randomVoiceClips;
    public AudioSource voiceSource;

    void Start()
    {
        if(Instance != null)
        {
            Debug.LogError("Multiple Dialogue Systems Found, Destroying One");
            // Removes only this component, not its GameObject.
            Destroy(this);
            return;
        }

        Instance = this;

        sentences = new Queue<string>();
    }

    public void StartDialogue(Dialogue dialogue, Interactable interactable, AudioClip[] randomVoices, AudioSource source)
    {
        GlobalController.timeScale = 0;
        dialogueInteractable = interactable;
        isBusy = true;

        randomVoiceClips = randomVoices;
        voiceSource = source;

        textBox.gameObject.SetActive(true);
        Debug.Log("Starting Conversation With: " + dialogue.name);

        nameText.text = dialogue.name;

        // Drops sentences left over from a previous conversation.
        sentences.Clear();

        foreach(string sentence in dialogue.sentences)
        {
            sentences.Enqueue(sentence);
        }

        DisplayNextSentence();
    }

    private void LateUpdate()
    {
        if (isBusy)
        {
            if (bufferTimer <= 0) 
            {
                if (GlobalInputActions.Instance.actions.Jump.WasPressed || GlobalInputActions.Instance.actions.Attack.WasPressed)
                {
                    DisplayNextSentence();
                }
            }
            // Uses unscaled time so the countdown keeps running while game time is paused at 0.
            bufferTimer -= Time.unscaledDeltaTime;
        }
    }

    public void DisplayNextSentence()
    {
        bufferTimer = 0.5f;

        //Sentances count to 0, meaning we have come to the end of the conversation and can end it.
        if(sentences.Count == 0)
        {
            EndDialogue();
            // After half a second SetIsBusyFalse calls EndDialogue again and then clears isBusy.
            Invoke("SetIsBusyFalse", 0.5f);
            return;
        }

        if(randomVoiceClips.Length != 0 && voiceSource != null)
        {
            Utilities.PlayRandomSound(randomVoiceClips, voiceSource, true);
        }

        string sentence = sentences.Dequeue();

        // Stops the previous sentence's typing so two coroutines never write into the same text.
        StopAllCoroutines();
        StartCoroutine(TypeText(sentence));
    }

    IEnumerator TypeText(string sentence)
    {
        dialogueText.text = "";

        int totalLetters = sentence.Length;
        int currentLetter = 0;

        // For example, 20 letters at 10 per second give timeToType 2 s and timePerLetter 0.1 s.
        float timeToType = totalLetters / lettersPerSecond;

        float timePerLetter = timeToType / totalLetters;

        // Counts down from 1 toward 0 as the fraction of the typing duration still remaining.
        float time = 1;

        while(currentLetter < totalLetters)
        {
            time -= Time.deltaTime / timeToType;

            // Letters due so far minus letters already shown; after 0.5 s of a 2 s, 20-letter
            // sentence, time is 0.75 and 5 letters are due.
            int lettersToLoad = Mathf.RoundToInt((1 - time) * totalLetters - currentLetter);

            if (lettersToLoad > 0)
            {
                if (textBlipSound != null && !audioSource.isPlaying)
                {
                    audioSource.PlayOneShot(textBlipSound);
                }
            }
            while (lettersToLoad > 0)
            {
                if (sentence.Length > currentLetter)
                {
                    // A rich text tag from '<' through '>' is appended whole in one step, so
                    // TextMeshPro never shows half a tag, and tag characters don't reduce
                    // lettersToLoad.
                    if (sentence.ToCharArray()[currentLetter].ToString() == "<")
                    {
                        dialogueText.text += sentence[currentLetter];
                        bool triggerRichText = false;
                        while (!triggerRichText) 
                        {
                            time -= timePerLetter;
                            dialogueText.text += sentence[++currentLetter];
                            triggerRichText = sentence.ToCharArray()[currentLetter].ToString() == ">";
                        }
                        currentLetter++;
                    }
                    else
                    {
                        dialogueText.text += sentence[currentLetter++];
                        lettersToLoad--;
                    }
                }
                else
                {
                    break;
                }
            }

            // Waits one frame before working out how many more letters are due.
            yield return null;
        }
    }

    void EndDialogue()
    {
        GlobalController.timeScale = 1;
        // Becomes null after the first call, so the repeat call from SetIsBusyFalse doesn't notify
        // the interactable a second time.
        if (dialogueInteractable != null)
        {
            dialogueInteractable.FinishedInteract();
            dialogueInteractable = null;
        }

        bufferTimer = 0.5f;
        textBox.gameObject.SetActive(false);
        Debug.Log("End of conversation");
    }

    void SetIsBusyFalse()
    {
        EndDialogue();
        isBusy = false;
    }
}
