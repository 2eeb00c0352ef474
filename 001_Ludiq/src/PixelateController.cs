using UnityEngine;

[RequireComponent(typeof(Renderer))]
public class PixelateController : MonoBehaviour
{
	private Material _material;
	private string _resolution_property_name = "Vector1_47CCBCA7";

	// Start is called before the first frame update
	void Start()
	{
		Renderer renderer = GetComponent<Renderer>();
		// This is the shared material, so every renderer using it changes.
		_material = renderer.sharedMaterial;
	}

	// Update is called once per frame
	void Update()
	{
		// The sine is mapped to 0..1, so resolution cycles from 32 to 512 about every 5.03 s.
		float value_0_1 = (Mathf.Sin(Time.time * 1.25f) + 1) / 2;
		float resolution = Mathf.Lerp(32, 512, value_0_1);
		
		_material.SetFloat(_resolution_property_name, resolution);
	}
}
