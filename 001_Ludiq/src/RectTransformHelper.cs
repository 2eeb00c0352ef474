/*
 * Sizes the object's RectTransform to a square from one value, and logs an error in Awake if the
 * transform is not a RectTransform.
 */
using UnityEngine;

[RequireComponent(typeof(RectTransform))]
public class RectTransformHelper : MonoBehaviour
{
    private RectTransform rect;

    void Awake()
    {
        if (!(transform is RectTransform))
        {
            Debug.LogError("RectTransform not found", this);
        }
    }

    public void SetWidthAndHeight(float value)
    {
        if (transform is RectTransform)
        {
            (transform as RectTransform).sizeDelta = new Vector2(value, value);
        }
    }
}
