/*
 * Formats numbers as prefix, number and suffix on the sibling TMP text, so numeric UnityEvents can
 * drive a label directly.
 */
using TMPro;
using UnityEngine;

[RequireComponent(typeof(TMP_Text))]
public class TextMesh_NumberWrapper : MonoBehaviour
{
	[SerializeField] private string prefix;
	[SerializeField] private string suffix;
	private TMP_Text textMesh;
	private TMP_Text TextMesh
	{
		get
		{
			if (textMesh == null)
			{
				textMesh = GetComponent<TMP_Text>();
			}
			return textMesh;
		}
	}

	public void SetText(float value)
	{
		// float.ToString uses the current culture, so the decimal separator follows the player's
		// locale.
		string newString = prefix + value.ToString() + suffix;
		SetText(newString);
	}

	public void SetText(int value)
	{
		string newString = prefix + value.ToString() + suffix;
		SetText(newString);
	}

	private void SetText(string newText)
	{
		TextMesh.text = newText;
	}
}
