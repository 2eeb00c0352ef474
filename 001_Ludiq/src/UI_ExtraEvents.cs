/*
 * Exposes EventSystem selection as a method that UnityEvents can call.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using InControl;

public class UI_ExtraEvents : MonoBehaviour
{
    public EventSystem eventSystem;
    public InControlInputModule inputModule;

    public void SelectObject(GameObject obj)
    {
        eventSystem.SetSelectedGameObject(obj);
    }
}
