// Stand-in for UnityEngine.Matrix4x4 (Unity engine): the game only names the type (UnityEvent_Matrix4x4), so it holds nothing.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Matrix4x4
    {
    }
}
