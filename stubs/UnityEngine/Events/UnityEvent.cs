// Stand-in for UnityEngine.Events.UnityEvent and UnityEvent<T0> (Unity engine): events that call their listeners in order.
using System;

namespace UnityEngine.Events
{
    [Serializable]
    public partial class UnityEvent : UnityEventBase
    {
        public UnityEvent()
        {
        }

        public void AddListener(UnityAction call)
        {
            AddRuntimeCall(call);
        }

        public void RemoveListener(UnityAction call)
        {
            RemoveRuntimeCall(call);
        }

        public void Invoke()
        {
            foreach (Delegate call in GetCallsSnapshot())
            {
                ((UnityAction)call)();
            }
        }
    }

    /// <summary>
    /// Open generic base: the game derives its own [Serializable] events from it
    /// (UnityEvent_Float : UnityEvent&lt;float&gt; ...).
    /// </summary>
    [Serializable]
    public abstract partial class UnityEvent<T0> : UnityEventBase
    {
        public UnityEvent()
        {
        }

        public void AddListener(UnityAction<T0> call)
        {
            AddRuntimeCall(call);
        }

        public void Invoke(T0 arg0)
        {
            foreach (Delegate call in GetCallsSnapshot())
            {
                // A persistent call may name a method without the parameter, as the inspector allows.
                UnityAction noArgument = call as UnityAction;
                if (noArgument != null) noArgument();
                else ((UnityAction<T0>)call)(arg0);
            }
        }
    }
}
