/*
 * Lets events recolor or swap a renderer's material, optionally applying a preset from colors when
 * the object is enabled.
 */
using UnityEngine;

public class MaterialEvents : MonoBehaviour
{
	[SerializeField] private Renderer _renderer;
	[SerializeField] private string colorProperty = "_BaseColor";
	[SerializeField] private Color[] colors;
	[SerializeField] private bool setStartingColorOnEnable;
	[SerializeField] private int startingColor;

	private void OnEnable()
	{
		if (setStartingColorOnEnable)
		{
			SetMaterialColor(startingColor);
		}
	}
	public void SetMaterialColor(Color color)
	{
		// LinearToGammaSpace(1f) is 1, so the color is written unscaled. Renderer.material gives
		// this renderer its own material instance.
		Color c = color * Mathf.LinearToGammaSpace(1f);
		_renderer.material.SetColor(colorProperty, c);
	}
	public void SetMaterialColor(int index)
	{
		// index must fall within colors; no bounds check is made.
		SetMaterialColor(colors[index]);
	}

	public void SetMaterial(Material mat)
	{
		_renderer.material = mat;
	}
}
