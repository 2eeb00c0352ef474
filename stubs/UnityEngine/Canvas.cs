// Stand-in for UnityEngine.Canvas (Unity engine): holds the canvas settings the game reads and writes; nothing is drawn.
using System;

namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
        public AdditionalCanvasShaderChannels additionalShaderChannels { get; set; }
    }

    [Flags]
    public enum AdditionalCanvasShaderChannels
    {
        None = 0,
        TexCoord1 = 1,
        TexCoord2 = 2,
        TexCoord3 = 4,
        Normal = 8,
        Tangent = 16
    }
}
