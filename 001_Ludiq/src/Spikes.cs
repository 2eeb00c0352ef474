/*
 * Moves a spike toward one of three local heights at spikeSpeed units per second, following
 * whichever state SwitchSpikes last set. Start records the placed position as fully up and drops
 * the spike to down. Peek sits peekAmount above down; the defaults put down 1.5 below up and peek
 * 0.96 below up.
 */
using UnityEngine;

public class Spikes : MonoBehaviour
{
    public enum SpikeState
    {
        Down, Up, Peek
    }

    [SerializeField] private float downAmount = 1.5f;
    [SerializeField] private float peekAmount = 0.54f;
    private Vector3 upPos, downPos, peekPos;
    public SpikeState spikeState;
    public float spikeSpeed;
    void Start()
    {
        upPos = transform.localPosition;
        downPos = upPos + (Vector3.down * downAmount);
        peekPos = downPos + (Vector3.up * peekAmount);
        this.transform.localPosition = downPos;
    }

    void Update()
    {
        switch (spikeState)
        {
            case SpikeState.Up:
                // MoveTowards lands exactly on its target, so once the spike arrives this check
                // skips further moves.
                if (transform.localPosition != upPos)
                    transform.localPosition = Vector3.MoveTowards(transform.localPosition, upPos, Time.deltaTime * spikeSpeed);
                break;
            case SpikeState.Down:
                if (transform.localPosition != downPos)
                    transform.localPosition = Vector3.MoveTowards(transform.localPosition, downPos, Time.deltaTime * spikeSpeed);
                break;
            case SpikeState.Peek:
                if (transform.localPosition != peekPos)
                    transform.localPosition = Vector3.MoveTowards(transform.localPosition, peekPos, Time.deltaTime * spikeSpeed);
                break;
        }
    }

    /// <summary>
    /// Calling this with no argument retracts the spike.
    /// </summary>
    public void SwitchSpikes(SpikeState newState = SpikeState.Down)
    {
        spikeState = newState;
    }
}
