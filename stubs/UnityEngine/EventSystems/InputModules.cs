// Stand-in for UnityEngine.EventSystems input modules (Unity UI package): BaseInputModule, PointerInputModule, StandaloneInputModule.
namespace UnityEngine.EventSystems
{
    /// <summary>
    /// The EventSystem on the same GameObject calls Process once per frame.
    /// </summary>
    public abstract class BaseInputModule : UIBehaviour
    {
        protected EventSystem eventSystem
        {
            get { return GetComponent<EventSystem>(); }
        }

        public abstract void Process();
    }

    public abstract class PointerInputModule : BaseInputModule
    {
    }

    /// <summary>
    /// Sends OnSubmit to the selected object when the submit button goes down.
    /// </summary>
    public class StandaloneInputModule : PointerInputModule
    {
        [SerializeField]
        private string m_SubmitButton = "Submit";

        public override void Process()
        {
            EventSystem system = eventSystem;
            if (system == null || system.currentSelectedGameObject == null)
            {
                return;
            }
            if (Input.GetButtonDown(m_SubmitButton))
            {
                BaseEventData data = new BaseEventData(system);
                EventSystem.Execute<ISubmitHandler>(system.currentSelectedGameObject, handler => handler.OnSubmit(data));
            }
        }
    }
}
