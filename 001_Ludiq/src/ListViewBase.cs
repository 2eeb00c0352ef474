using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows a list of entries as one prefab view per entry under a container.
/// </summary>
public abstract class ListViewBase<TPrefab, T> : MonoBehaviour where TPrefab : MonoBehaviour, IView<T>
{
	[Header("List")]
	[SerializeField] private TPrefab prefab;
	[SerializeField, Tooltip("If not specified, this transform is used")] private Transform container;

	protected TPrefab Prefab => prefab;
	protected Transform Container => container != null ? container : transform;

	/// <summary>
	/// Replaces the views under the container with one view per entry, in order.
	/// </summary>
	public void Show(IEnumerable<T> entries)
	{
		var old = new List<GameObject>();
		foreach (Transform child in Container)
		{
			old.Add(child.gameObject);
		}
		foreach (var go in old)
		{
			Destroy(go);
		}
		foreach (var entry in entries)
		{
			Instantiate(entry);
		}
	}

	protected virtual TPrefab Instantiate(T entry)
	{
		TPrefab view = Object.Instantiate(prefab, Container, false);
		view.Init(entry);
		return view;
	}

	protected virtual void Destroy(GameObject go)
	{
		Object.Destroy(go);
	}
}
