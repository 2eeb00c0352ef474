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
        TexCoord1 = 1,
        Normal = 8
    }
}
