/*
 * Init sends the float to one event and its text, formatted with the serialized format string, to
 * another.
 */
using UnityEngine;
using Altara.Core.UnityEvents;

public class FloatView : MonoBehaviour, IView<float>
{
    public UnityEvent_Float Float;
    public UnityEvent_String String;
    [SerializeField] private string format;

    public void Init(float data)
    {
        Float.InvokeIfListening(data);
        String.InvokeIfListening(data.ToString(format));
    }
}
