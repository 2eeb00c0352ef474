using Faucet.Interaction;
using UnityEngine;

/// <summary>
/// Inject a new dialogue into the dialogue trigger
/// </summary>
public class DialogueInjector : MonoBehaviour
{
    [SerializeField] private Dialogue[] dialogues;

    [SerializeField] private int currentDialogue;
    public int CurrentDialogue { set => currentDialogue = value; }

    /// <summary>
    /// Puts the chosen dialogue into the trigger; the index is not range checked.
    /// </summary>
    public void InjectDialogue(DialogueTrigger dialogueTrigger)
    {
        dialogueTrigger.dialogue = dialogues[currentDialogue];
    }

}
