// Stand-in for UnityEngine.Rect (Unity engine): the game only names the type (UnityEvent_Rect), so it holds nothing.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Rect
    {
    }
}
