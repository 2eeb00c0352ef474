/*
 * Lets a UnityEvent flip a sibling Toggle. Setting isOn also raises the toggle's own value-changed
 * event.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Toggle))]
public class Toggle_EventHelper : MonoBehaviour
{

	protected Toggle toggle;
	private Toggle Toggle
	{
		get
		{
			if (toggle == null)
			{
				toggle = GetComponent<Toggle>();
			}
			return toggle;
		}
	}

	public void ToggleToggle()
	{
		Toggle.isOn = !Toggle.isOn;
	}
}
