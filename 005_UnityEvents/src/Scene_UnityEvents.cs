/*
 * On Awake, sends the active scene's name to Name, then fires IsActive for every listed entry
 * whose name matches it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Altara.Core.UnityEvents;

public class Scene_UnityEvents : MonoBehaviour
{
	[Tooltip("Active scene name")]
	public UnityEvent_String Name;

	[SerializeField]
	private List<SceneUnityEvent> scenes;

	private void Awake()
	{
		var name = SceneManager.GetActiveScene().name;
		Name.Invoke(name);

		foreach (var s in scenes)
		{
			// Exact, case-sensitive match, and each duplicate entry for the same scene fires.
			if (s.name == name)
			{
				s.IsActive.Invoke();
			}
		}
	}

	[System.Serializable]
	class SceneUnityEvent
	{
		public string name;
		public UnityEngine.Events.UnityEvent IsActive;
	}
}
