// Stand-in for UnityEngine.Material (Unity engine): shader property values kept by name; nothing is rendered.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        private readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        private readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

        /// <summary>A material with no properties set (the host names it through Object.name).</summary>
        internal Material()
        {
        }

        /// <summary>A copy with the same name and property values.</summary>
        internal Material(Material source)
        {
            name = source.name;
            foreach (KeyValuePair<string, float> pair in source.floats)
            {
                floats[pair.Key] = pair.Value;
            }
            foreach (KeyValuePair<string, Color> pair in source.colors)
            {
                colors[pair.Key] = pair.Value;
            }
            mainTextureOffset = source.mainTextureOffset;
            mainTextureScale = source.mainTextureScale;
        }

        /// <summary>0 for a property never set.</summary>
        public float GetFloat(string name)
        {
            float value;
            return floats.TryGetValue(name, out value) ? value : 0f;
        }

        public void SetFloat(string name, float value)
        {
            floats[name] = value;
        }

        public void SetColor(string name, Color value)
        {
            colors[name] = value;
        }

        /// <summary>Tiling of the main texture ("_MainTex").</summary>
        public Vector2 mainTextureScale { get; set; } = new Vector2(1f, 1f);

        public Vector2 mainTextureOffset { get; set; } = new Vector2(0f, 0f);

        /// <summary>Host control: the colour set under name, or clear black if never set.</summary>
        internal Color GetColor(string name)
        {
            Color value;
            return colors.TryGetValue(name, out value) ? value : default(Color);
        }
    }
}
