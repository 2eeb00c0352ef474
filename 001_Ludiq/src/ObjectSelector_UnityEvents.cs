/*
 * Picks one object in Awake and broadcasts it through UnityEvents. The object comes from source's
 * IObjectProvider or, when there is none, is source itself; Select can be called later to
 * broadcast another object.
 */
using Altara.Core.UnityEvents;
using UnityEngine;
using System;

public class ObjectSelector_UnityEvents : MonoBehaviour
{
    [SerializeField]
    GameObject source;

    public UnityEvent_Object SelectedObject;
    public UnityEvent_GameObject SelectedGameObject;

    void Awake()
    {
        var objectProvider = source.GetComponent<IObjectProvider>();
        if (objectProvider == null)
        {
            Debug.LogWarning("source does not implement IObjectProvider, defaulting to specified source");
            Select(source);
            return;
        }

        Select(objectProvider.SelectOne());
    }

    public void Select(UnityEngine.Object obj)
    {
        SelectedObject.Invoke(obj);

        // A selection that is not a GameObject, such as a component, fires only SelectedObject;
        // null fires both events with null.
        if (obj == null || obj is GameObject)
        {
            SelectedGameObject.Invoke(obj as GameObject);
        }

        if (Debug.isDebugBuild)
        {
            Debug.LogFormat(this, "Selected: {0}", obj != null ? obj.name : "None");
        }
    }
}
