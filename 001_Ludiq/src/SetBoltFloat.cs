/*
 * Writes a named float into the sibling Bolt variables, callable from a UnityEvent.
 */
using UnityEngine;

public class SetBoltFloat : MonoBehaviour
{
	private Bolt.Variables variables;
	[SerializeField] private string floatName;

	private void Awake()
	{
		variables = GetComponent<Bolt.Variables>();
	}

	public void SetFloat(float value)
	{
		variables.declarations.Set(floatName, value);
	}
}
