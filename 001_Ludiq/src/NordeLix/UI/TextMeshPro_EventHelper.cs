/*
 * Fades a TextMeshPro text on the same object to one of four colors set in the inspector. Each
 * SetColor method passes its color and fade time to ChangeColor, which does the cross-fade.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

namespace NordeLix.UI {
    /// <summary>
    /// Basic TextMeshPro helper that changes colors based on certain events.
    /// </summary>
    public class TextMeshPro_EventHelper : MonoBehaviour
    {
        TMP_Text textElement;
        public TMP_Text TextElement {
            get {
                // Looked up on first use and cached afterwards.
                if (textElement == null) {
                    textElement = GetComponent<TMP_Text>();
                }
                return textElement;
            }
        }

        [SerializeField]
        Color normalColor;
        [SerializeField]
        Color highlightedColor;
        [SerializeField]
        Color selectedColor;
        [SerializeField]
        Color disabledColor;

        public void ChangeColor(Color color, float fadeTime) {
            // Passing true for ignoreTimeScale and useAlpha lets the fade run while the time scale
            // is zero and include the alpha channel.
            TextElement.CrossFadeColor(color, fadeTime, true, true);
        }

        public void SetColorNormal(float fadeTime) {
            ChangeColor(normalColor, fadeTime);
        }

        public void SetColorHighlighted(float fadeTime) {
            ChangeColor(highlightedColor, fadeTime);
        }

        public void SetColorSelected(float fadeTime) {
            ChangeColor(selectedColor, fadeTime);
        }

        public void SetColorDisabled(float fadeTime) {
            ChangeColor(disabledColor, fadeTime);
        }
    }
}
