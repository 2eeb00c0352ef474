// Stand-in host controls for UnityEngine.EventSystems (Unity UI package): the pointer, moved by the host instead of a mouse.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public partial class EventSystem
    {
        private GameObject m_PointerOver;

        /// <summary>
        /// Host control: moves the pointer onto target (null: off every object). OnPointerExit goes
        /// to the objects the pointer leaves (the old target and its parents not shared with the
        /// new one), then OnPointerEnter to the ones it enters.
        /// </summary>
        internal void MovePointerTo(GameObject target)
        {
            List<GameObject> left = SelfAndParents(m_PointerOver);
            List<GameObject> entered = SelfAndParents(target);
            PointerEventData data = new PointerEventData(this);
            foreach (GameObject go in left)
            {
                if (!entered.Contains(go))
                {
                    Execute<IPointerExitHandler>(go, handler => handler.OnPointerExit(data));
                }
            }
            m_PointerOver = target;
            foreach (GameObject go in entered)
            {
                if (!left.Contains(go))
                {
                    Execute<IPointerEnterHandler>(go, handler => handler.OnPointerEnter(data));
                }
            }
        }

        private static List<GameObject> SelfAndParents(GameObject go)
        {
            List<GameObject> chain = new List<GameObject>();
            for (Transform t = go != null ? go.transform : null; t != null; t = t.parent)
            {
                chain.Add(t.gameObject);
            }
            return chain;
        }
    }
}
