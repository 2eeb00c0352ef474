// Stand-in host controls for UnityEngine.Events (Unity engine): what a scene file would wire, for the host only.
namespace UnityEngine.Events
{
    public partial class UnityEvent
    {
        /// <summary>
        /// Host control: wires a listener as the scene file's inspector list would; it counts in
        /// GetPersistentEventCount and runs before the runtime listeners.
        /// </summary>
        internal void AddPersistentListener(UnityAction call)
        {
            AddPersistentCall(call);
        }
    }

    public abstract partial class UnityEvent<T0>
    {
        /// <summary>
        /// Host control: wires a listener as the scene file's inspector list would; it counts in
        /// GetPersistentEventCount and runs before the runtime listeners.
        /// </summary>
        internal void AddPersistentListener(UnityAction<T0> call)
        {
            AddPersistentCall(call);
        }

        /// <summary>
        /// Host control: a scene-wired call to a method that takes no parameter.
        /// </summary>
        internal void AddPersistentListener(UnityAction call)
        {
            AddPersistentCall(call);
        }
    }
}
