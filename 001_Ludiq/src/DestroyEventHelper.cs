/*
 * Hides an object at once, fires onDestroy, and destroys it one second later.
 */
using UnityEngine;
using UnityEngine.Events;
public class DestroyEventHelper : MonoBehaviour
{
    [SerializeField] private UnityEvent onDestroy;
	public void Destroy(GameObject obj)
	{
		obj.SetActive(false);
		onDestroy.Invoke();
		Destroy(obj, 1f);
	}
}
