/*
 * Shows a saved bool array as text, such as a collected count over a total, read from the current
 * save under key.
 */
using UnityEngine;
using TMPro;
using Altara.Persistence;

public class PersistentBoolArray_TMP : MonoBehaviour
{
	[SerializeField] private bool setOnEnable = true;
	[SerializeField] private bool writeNumberTrue = true;
	[SerializeField] private bool writeNumberTotal = true;
	[SerializeField] private string inBetweenString;
	[SerializeField] private string key;
	[SerializeField] private TMP_Text textElement;

	private void OnEnable()
	{
		if (setOnEnable)
		{
			SetText();
		}
	}

	/// <summary>
	/// The separator is always appended, even when both counts are off. For example,
	/// [true,false,true] with "/" gives "2/3".
	/// </summary>
	public void SetText()
	{
		bool[] savedArray = Saves.Current.Get<bool[]>(key);
		string t = "";
		if (writeNumberTrue)
		{
			int value = 0;
			foreach (bool flag in savedArray)
			{
				if (flag)
				{ 
					value++;
				}
			}
			t += value;
		}
		t += inBetweenString;
		if (writeNumberTotal)
		{
			t += savedArray.Length;
		}
		textElement.text = t;
	}
}
