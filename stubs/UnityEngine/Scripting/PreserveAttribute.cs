// Stand-in for UnityEngine.Scripting.PreserveAttribute (Unity engine): a marker telling Unity's code stripping to keep a member; it has no effect here.
using System;

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
    public class PreserveAttribute : Attribute
    {
    }
}
