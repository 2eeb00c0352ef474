// Stand-in for RogoDigital.Lipsync (LipSync Pro asset): LipSync plays a clip's audio, which Stop ends while the line lasts; BlendSystem holds its ready state.
using UnityEngine;

namespace RogoDigital.Lipsync
{
	/// <summary>
	/// Drives a character's face from a blend system.
	/// </summary>
	public class BlendSystem : MonoBehaviour
	{
		/// <summary>Set by the blend system once it can be used.</summary>
		public bool isReady;

		/// <summary>Called when one of the blend system's settings changes.</summary>
		public virtual void OnVariableChanged()
		{
		}
	}

	/// <summary>
	/// A component that animates through a blend system.
	/// </summary>
	public class BlendSystemUser : MonoBehaviour
	{
	}

	/// <summary>
	/// Plays lip-synced lines. The stand-in moves no face: Play starts the line's clip on this
	/// object's AudioSource (when it has one), and the line counts as playing until the clip's
	/// length has passed in scaled time or Stop is called.
	/// </summary>
	public class LipSync : BlendSystemUser
	{
		private LipSyncData playingData;
		private float remainingTime;

		public void Play(LipSyncData data)
		{
			if (data == null)
			{
				Debug.LogError("LipSync: Play was given no LipSyncData.");
				return;
			}

			playingData = data;
			remainingTime = data.clip != null ? data.clip.length : 0f;

			AudioSource source = GetComponent<AudioSource>();
			if (source != null && data.clip != null)
			{
				source.clip = data.clip;
				source.Play();
			}
		}

		public void Stop(bool stopAudio)
		{
			if (playingData == null)
			{
				return;
			}

			if (stopAudio)
			{
				AudioSource source = GetComponent<AudioSource>();
				if (source != null && source.clip == playingData.clip)
				{
					source.Stop();
				}
			}
			playingData = null;
			remainingTime = 0f;
		}

		private void Update()
		{
			if (playingData == null)
			{
				return;
			}

			remainingTime -= Time.deltaTime;
			if (remainingTime <= 0f)
			{
				playingData = null;
			}
		}
	}

	/// <summary>
	/// A recorded line: its audio and (in the asset) its phoneme timings.
	/// </summary>
	public class LipSyncData : ScriptableObject
	{
		public AudioClip clip;

		public static explicit operator LipSyncData(TemporaryLipSyncData data)
		{
			if (data == null)
			{
				return null;
			}
			LipSyncData result = CreateInstance<LipSyncData>();
			result.name = data.name;
			result.clip = data.clip;
			return result;
		}
	}

	/// <summary>
	/// An editable copy of a LipSyncData.
	/// </summary>
	public class TemporaryLipSyncData : ScriptableObject
	{
		public AudioClip clip;

		public static explicit operator TemporaryLipSyncData(LipSyncData data)
		{
			if (data == null)
			{
				return null;
			}
			TemporaryLipSyncData result = CreateInstance<TemporaryLipSyncData>();
			result.name = data.name;
			result.clip = data.clip;
			return result;
		}
	}
}
