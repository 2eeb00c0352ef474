// Stand-in for UnityEngine.Audio.AudioMixer (Unity engine): exposed parameters by name; nothing is mixed.
using System.Collections.Generic;

namespace UnityEngine.Audio
{
    /// <summary>Only parameters the host exposed can be read or set, as with Unity's exposed parameters.</summary>
    public class AudioMixer : Object
    {
        private readonly Dictionary<string, float> exposed = new Dictionary<string, float>();

        internal AudioMixer()
        {
        }

        public bool GetFloat(string name, out float value)
        {
            return exposed.TryGetValue(name, out value);
        }

        public bool SetFloat(string name, float value)
        {
            if (!exposed.ContainsKey(name))
            {
                return false;
            }
            exposed[name] = value;
            return true;
        }

        /// <summary>Host control: exposes a parameter with its authored value.</summary>
        internal void ExposeParameter(string name, float value)
        {
            exposed[name] = value;
        }
    }
}
