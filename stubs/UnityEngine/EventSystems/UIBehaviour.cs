// Stand-in for UnityEngine.EventSystems.UIBehaviour (Unity UI package): the MonoBehaviour base of UI components.
namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Declares the messages as protected virtual methods so UI components (and the game's own
    /// subclasses) override them and call base.
    /// </summary>
    public abstract class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake()
        {
        }

        protected virtual void OnEnable()
        {
        }

        protected virtual void Start()
        {
        }

        protected virtual void OnDisable()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        /// <summary>
        /// True while the component is enabled on an active GameObject.
        /// </summary>
        public virtual bool IsActive()
        {
            return isActiveAndEnabled;
        }
    }
}
