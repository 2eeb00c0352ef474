/*
 * List view that can create and remove entries asynchronously. With isAsync off, both operations
 * fall back to the base behaviour.
 */
using UnityEngine;
using Altara.Threading.Asynchronous;

public abstract class AsyncListView<TPrefab, T> : ListViewBase<TPrefab, T> where TPrefab : MonoBehaviour, IView<T>
{
	[Header("Async")]
	[SerializeField] private bool isAsync = true;
	/// <summary>
	/// In async mode this returns default straight away. The new instance gets Init(entry) later in
	/// the continuation, and only if the task did not fault and produced an object.
	/// </summary>
	protected override TPrefab Instantiate(T entry)
	{
		if (!isAsync)
		{
			return base.Instantiate(entry);
		}
		Async.Instantiate(Prefab, Container, false)
			.ContinueWith(task =>
			{
				if (!task.IsFaulted && task.Result != null)
				{
					task.Result.Init(entry);
				}
			});

		return default;
	}

	protected override void Destroy(GameObject go)
	{
		if (isAsync)
		{
			Async.Destroy(go);
		}
		else
		{
			base.Destroy(go);
		}
	}
}
