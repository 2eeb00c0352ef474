// Stand-in for UnityEngine.UI.Text (Unity UI package): a graphic showing a string.
namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        [SerializeField]
        private string m_Text = string.Empty;

        /// <summary>
        /// Null is stored as the empty string.
        /// </summary>
        public virtual string text
        {
            get { return m_Text; }
            set { m_Text = value ?? string.Empty; }
        }
    }
}
