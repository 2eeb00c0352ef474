/*
 * Shows a saved integer with a prefix and suffix, read fresh from the current save on each
 * SetText.
 */
using UnityEngine;
using TMPro;
using Altara.Persistence;

public class PersistentInt_TMP : MonoBehaviour
{
	[SerializeField] private bool setOnEnable = true;
	[SerializeField] private string prefix;
	[SerializeField] private string suffix;
	[SerializeField] private string key;
	[SerializeField] private string format;
	[SerializeField] private TMP_Text textElement;

	private string keyValue
	{
		get
		{
			// The format is passed to int.ToString, so "D3" turns 7 into "007". A null or empty
			// format gives the plain number.
			return Saves.Current.GetInt(key).ToString(format);
		}
	}

	private void OnEnable()
	{
		if(setOnEnable)
		{
			SetText();
		}
	}

	public void SetText()
	{
		string value = prefix + keyValue + suffix;
		textElement.text = value;
	}
}
