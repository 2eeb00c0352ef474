/*
 * Keeps a canvas's additional shader channels at a serialized mask, fetching the sibling Canvas in
 * Awake and reapplying the mask in both Update and LateUpdate.
 */
using UnityEngine;

public class CanvasSchwagFixer : MonoBehaviour
{
    [SerializeField]
    private Canvas canvas;

    [SerializeField]
    private AdditionalCanvasShaderChannels desiredChannels;

    void Awake()
    {
        // This overwrites any canvas assigned in the inspector.
        canvas = GetComponent<Canvas>();
    }

    void LateUpdate()
    {
        if (canvas.additionalShaderChannels != desiredChannels)
        {
            canvas.additionalShaderChannels = desiredChannels;
        }
    }

    void Update()
    {
        if (canvas.additionalShaderChannels != desiredChannels)
        {
            canvas.additionalShaderChannels = desiredChannels;
        }
    }
}
