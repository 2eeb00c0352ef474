// Stand-in for TMPro.TMP_Text and TextMeshProUGUI (TextMesh Pro package): a graphic showing a string.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public abstract class TMP_Text : MaskableGraphic
    {
        [SerializeField]
        private string m_text = string.Empty;

        /// <summary>
        /// Null is stored as the empty string.
        /// </summary>
        public virtual string text
        {
            get { return m_text; }
            set { m_text = value ?? string.Empty; }
        }
    }

    public class TextMeshProUGUI : TMP_Text
    {
    }
}
