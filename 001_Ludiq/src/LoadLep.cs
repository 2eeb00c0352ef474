/*
 * Component whose Start and Update have empty bodies, so it does nothing.
 */
using UnityEngine;

public class LoadLep : MonoBehaviour
{
	private void Start()
	{

	}
	
	private void Update()
	{
		
	}
}
