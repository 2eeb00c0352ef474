using System;
using UnityEngine;

/// <summary>
/// Raises Changed in LateUpdate when its transform's world position, rotation or scale has
/// changed since the last check.
/// </summary>
public class TransformEvents : MonoBehaviour
{
    public event EventHandler Changed;

    private Vector3 position;
    private Quaternion rotation;
    private Vector3 scale;

    private void Awake()
    {
        Remember();
    }

    private void LateUpdate()
    {
        if (transform.position != position || transform.rotation != rotation || transform.lossyScale != scale)
        {
            Remember();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    private void Remember()
    {
        position = transform.position;
        rotation = transform.rotation;
        scale = transform.lossyScale;
    }
}
