// Stand-in for UnityEngine.UI.Graphic and MaskableGraphic (Unity UI package): a UI element's color.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        [SerializeField]
        private Color m_Color = Color.white;

        public virtual Color color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        /// <summary>
        /// Takes the target color at once (no fade over duration); without useAlpha the current
        /// alpha is kept.
        /// </summary>
        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha)
        {
            if (!useAlpha)
            {
                targetColor.a = m_Color.a;
            }
            color = targetColor;
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }
}
