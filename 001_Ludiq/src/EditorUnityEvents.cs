using UnityEngine;
using UnityEngine.Events;
public class EditorUnityEvents : MonoBehaviour
{
    [SerializeField] private UnityEvent IsEditor, NotEditor;
	/// <summary>
	/// Only NotEditor is ever invoked here; IsEditor is never raised in this file.
	/// </summary>
	void Awake()
    {
        NotEditor.Invoke();
    }
}
