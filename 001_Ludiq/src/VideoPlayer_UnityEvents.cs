/*
 * Forwards the sibling VideoPlayer's start and end callbacks to UnityEvents set in the inspector.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;


public class VideoPlayer_UnityEvents : MonoBehaviour
{
	private VideoPlayer videoPlayer;
	[SerializeField] private UnityEvent onStarted;
	[SerializeField] private UnityEvent onFinished;
	private void Awake()
	{
		videoPlayer = GetComponent<VideoPlayer>();
		// Without a player, it logs the error and disables itself, so no handlers are registered.
		if (videoPlayer == null)
		{
			Debug.LogError("Missing Video Player");
			enabled = false;
			return;
		}
		videoPlayer.started += OnStarted;
		// loopPointReached fires when the clip ends, and again on each pass if the player loops.
		videoPlayer.loopPointReached += OnFinished;
	}

	private void OnStarted(VideoPlayer sender)
	{
		onStarted.Invoke();
	}

	private void OnFinished(VideoPlayer sender)
	{
		onFinished.Invoke();
	}
}
