/*
 * Stores the listed exposed parameters of an AudioMixer in the save and restores them on load,
 * under keys built from keyFormat. With the default format, for example, "Master" becomes
 * "AudioMixer.Master".
 */
using UnityEngine;
using Altara.Core;

namespace Altara.Persistence
{
    using UnityEngine.Audio;

    public class PersistentAudioMixer : PersistentBehaviour
    {
        [SerializeField]
        private AudioMixer mixer = null;

        [Header("Variables"), SerializeField]
        private string[] vars = null;

        [SerializeField]
        private float defaultVolume = 1;

        [SerializeField]
        private string keyFormat = "AudioMixer.{0}";

        private bool IsValid => mixer != null;

        protected override void Awake()
        {
            if(!IsValid)
            {
                Debug.LogError("AudioMixer not specified", this);
                // Without a mixer the component disables itself and skips base Awake, and both
                // LoadImpl and SaveImpl report failure.
                enabled = false;
            }
            else base.Awake();
        }

        protected override bool LoadImpl(IPersistenceModel save)
        {
            if (IsValid)
            {
                foreach (var name in vars)
                {
                    var key = GetKey(name);
                    // Only keys present in the save are applied, so a parameter that was never
                    // saved keeps its current mixer value.
                    if(save.HasKey(key))
                    {
                        mixer.SetFloat(name, save.GetFloat(key, defaultVolume));
                    }
                }
            }

            return IsValid;
        }

        protected override bool SaveImpl(IPersistenceModel save)
        {
            if (IsValid)
            {
                foreach (var name in vars)
                {
                    // Parameters the mixer does not expose are skipped, because GetFloat returns
                    // false for them.
                    if (mixer.GetFloat(name, out float val))
                    {
                        save.SetFloat(GetKey(name), val);
                    }
                }
            }

            return IsValid;
        }

        private string GetKey(string key) => string.Format(keyFormat, key);
    }
}
