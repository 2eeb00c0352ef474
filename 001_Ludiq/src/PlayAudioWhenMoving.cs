/*
 * Starts an AudioSource whenever the sibling TransformEvents reports a change, unless it is
 * already playing; nothing here stops it when movement ends.
 */
using UnityEngine;

[RequireComponent(typeof(TransformEvents))]
public class PlayAudioWhenMoving : MonoBehaviour
{
    [SerializeField]
    new private AudioSource audio;

    void Awake()
    {
        // A source assigned in the inspector takes precedence; otherwise one on this GameObject is
        // used.
        if (audio == null)
        {
            audio = GetComponent<AudioSource>();

            if (audio == null)
            {
                Debug.LogError("audio not specified", this);
                return;
            }
        }

        var events = GetComponent<TransformEvents>();
        if (events == null)
        {
            Debug.LogError("TransformEvents not found", this);
            return;
        }

        events.Changed += (s, e) =>
        {
            if (!audio.isPlaying)
            {
                audio.Play();
            }
        };
    }
}
