using UnityEngine;
using UnityEngine.Events;
public class EditorUnityEvents : MonoBehaviour
{
    [SerializeField] private UnityEvent IsEditor, NotEditor;
	/// <summary>
	/// Invokes IsEditor when running inside the editor, NotEditor otherwise.
	/// </summary>
	void Awake()
    {
        if (Application.isEditor)
            IsEditor.Invoke();
        else
            NotEditor.Invoke();
    }
}
