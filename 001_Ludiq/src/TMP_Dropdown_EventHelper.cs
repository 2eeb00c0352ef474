/*
 * Lets a UnityEvent move a TMP dropdown's selection forward, wrapping past the last option.
 */
using TMPro;
using UnityEngine;

[RequireComponent(typeof(TMP_Dropdown))]
public class TMP_Dropdown_EventHelper : MonoBehaviour
{
	private TMP_Dropdown dropdown;
	private TMP_Dropdown Dropdown
	{
		get
		{
			if (dropdown == null)
			{
				dropdown = GetComponent<TMP_Dropdown>();
			}
			return dropdown;
		}
	}
	
	public void ChangeSelection(int amount)
	{
		int c = Dropdown.value;
		c += amount;
		// With 4 options, value 3 and amount 2, the result is 5, wrapped to 1. The cached field is
		// already filled by the Dropdown call above.
		while (dropdown.options.Count > 0 && c >= dropdown.options.Count)
		{
			c -= dropdown.options.Count;
		}
		dropdown.value = c;
	}
}
