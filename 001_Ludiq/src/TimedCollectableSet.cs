/*
 * Runs a timed challenge over a fixed set of collectables. On enable it hides them and records
 * their positions. Collect then starts a coroutine: it starts timer music and ticking, resets the
 * count, restores the positions and shows the collectables. After time seconds it hides them and
 * reports failure. Collecting the whole set first reports success, which stops the timer sounds
 * and that coroutine. Disabling the component also reports failure.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class TimedCollectableSet : MonoBehaviour
{
    [SerializeField] private AudioSource audSource;
    [SerializeField] private List<GameObject> collectables;
    [SerializeField] private float time;

    private int collectedAmount;

    [SerializeField] private UnityEvent OnCollectStart;
    [SerializeField] private UnityEvent OnCollectStopFail;
    [SerializeField] private UnityEvent OnCollectStopSuccess;
    [SerializeField] private UnityEvent OnCollectableCollected;
    private Vector3[] collectablePositions;

    private void Awake()
    {
    }

    private void OnEnable()
    {
        SetUp();
    }

    private void OnDisable()
    {
        CollectStopFail();
    }

    private void SetUp()
    {
        foreach (var item in collectables)
        {
            item.SetActive(false);
        }

        collectablePositions = new Vector3[collectables.Count];
        for (int i = 0; i < collectablePositions.Length; i++)
        {
            collectablePositions[i] = collectables[i].transform.position;
        }
    }

    public void CollectableCollected(GameObject obj)
    {
        // Objects outside the set are ignored; the same object reported twice counts twice.
        if (collectables.Contains(obj))
        {
            OnCollectableCollected.Invoke();
            collectedAmount++;
            // Passes the number still uncollected: with 5 collectables and 2 collected, this is 3.
            audSource.PlayOneShot(GameController.Instance.RisingClip(collectables.Count - collectedAmount));
            if (collectedAmount == collectables.Count)
            {
                CollectStopSuccess();
            }
        }  
    }

    public void Collect()
    {
        StartCoroutine(CollectRoutine());
    }

    private IEnumerator CollectRoutine()
    {
        MusicController.Instance.PlayTimerMusic(time);
        GameController.Instance.PlayTickTockTimer(time);
        collectedAmount = 0;
        CollectStart();

        foreach (var item in collectables)
        {
            item.SetActive(true);
        }

        yield return new WaitForSeconds(time);

        foreach (var item in collectables)
        {
            item.SetActive(false);
        }
        CollectStopFail();
    }

    protected virtual void CollectStart()
    {
        OnCollectStart.Invoke();
        for (int i = 0; i < collectables.Count; i++)
        {
            // Relies on SetUp having filled collectablePositions in the same order as
            // collectables.
            collectables[i].transform.position = collectablePositions[i];
        }
    }

    public virtual void CollectStopFail()
    {
        OnCollectStopFail.Invoke();
    }

    protected virtual void CollectStopSuccess()
    {
        GameController.Instance.StopTickTock();
        MusicController.Instance.StopMusicTimer();
        StopAllCoroutines();
        OnCollectStopSuccess.Invoke();
    }
}
