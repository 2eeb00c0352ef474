/*
 * Lets UnityEvents step a Slider by a whole or fractional amount, wrapping past the maximum.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Slider))]
public class Slider_EventHelper : MonoBehaviour
{
	private Slider slider;
	private Slider Slider
	{
		get
		{
			if (slider == null)
			{
				slider = GetComponent<Slider>();
			}
			return slider;
		}
	}

	/// <summary>
	/// The Slider property call fills the cached field before its direct use in the loop. With max
	/// 10, value 8 and amount 5, the result is 13, wrapped to 3. Only overflow above the maximum
	/// wraps.
	/// </summary>
	public void Increase(int amount)
	{
		float newValue = Slider.value + amount;
		while(slider.maxValue > 0 && newValue > slider.maxValue)
		{
			newValue -= slider.maxValue;
		}
		Slider.value = newValue;
	}

	public void Increase(float amount)
	{
		float newValue = Slider.value + amount;
		while (slider.maxValue > 0 && newValue > slider.maxValue)
		{
			newValue -= slider.maxValue;
		}
		Slider.value = newValue;
	}
}
