/*
 * Drives texture tiling, offset and emission colour on one material. That material is either a
 * shared asset given in the inspector or a per-renderer instance taken in Awake. The Tiling and
 * Offset setters store the requested base value and write the base times a per-axis multiplier to
 * the material. The multiplier setters therefore reapply the stored base after changing an axis.
 */
using System.Collections.Generic;
using UnityEngine;

public class MaterialController : MonoBehaviour
{
    [SerializeField]
    [Tooltip("Use this to retrieve material instance")]
    new private Renderer renderer;

    [SerializeField]
    [Tooltip("Use this to use shared material")]
    new private Material material;
    
    /// <summary>
    /// The getter returns the scaled value on the material, not the base: with base (2, 1) and
    /// multiplier (3, 1) it reads (6, 1).
    /// </summary>
    public Vector2 Tiling
    {
        get => material.mainTextureScale;
        set 
        {
            baseTiling = value;
            material.mainTextureScale = Vector2.Scale(value, tilingMultiplier);
        }
    }

    Vector2 tilingMultiplier = Vector2.one;

    public Vector2 Offset
    {
        get => material.mainTextureOffset;
        set
        {
            baseOffset = value;
            material.mainTextureOffset = Vector2.Scale(value, offsetMultiplier);
        }
    }

    Vector2 offsetMultiplier = Vector2.one;

    [SerializeField]
    List<HDRColorPicker> emissions;

    Vector2 baseTiling;
    Vector2 baseOffset;

    void Awake()
    {
        if (material == null)
        {
            if (renderer == null)
            {
                renderer = GetComponent<Renderer>();
                if (renderer == null)
                {
                    Debug.LogError("renderer/material not specified");
                    return;
                }
            }

            // renderer.material gives this renderer its own material instance, so edits here do
            // not touch the shared asset.
            material = renderer.material;
            renderer.material = material; //set instance                     
        }
        else
        {
            renderer = null;
        }

        // The bases start as the material's current values while both multipliers are still one.
        baseTiling = Tiling;
        baseOffset = Offset;
    }

    public void SetTilingMultiplierX(float xMult)
    {
        tilingMultiplier.x = xMult;
        Tiling = baseTiling;
    }

    public void SetTilingMultiplierY(float yMult)
    {
        tilingMultiplier.y = yMult;
        Tiling = baseTiling;
    }

    public void SetOffsetMultiplierX(float xMult)
    {
        offsetMultiplier.x = xMult;
        Offset = baseOffset;
    }

    public void SetOffsetMultiplierY(float yMult)
    {
        offsetMultiplier.y = yMult;
        Offset = baseOffset;
    }

    public void SetTilingX(float x)
    {
        // Keeps the stored base Y, so any Y multiplier still applies.
        Tiling = new Vector2(x, baseTiling.y);
    }

    public void SetTilingY(float y)
    {
        Tiling = new Vector2(baseTiling.x, y);
    }

    [System.Serializable]
    class HDRColorPicker
    {
        public string name;
        [ColorUsage(false, true, 0.0f, 8.0f, 0.125f, 3.0f)]
        public Color color;
    }

    public void SelectEmission(int idx)
    {
        if (emissions.Count == 0) return;

        // Out-of-range indices are clamped: with three presets, -1 selects 0 and 10 selects 2.
        idx = Mathf.Clamp(idx, 0, emissions.Count - 1);

        material.SetColor("_EmissionColor", emissions[idx].color);
        // Awake clears renderer when a shared material is used.
        if (renderer != null) renderer.material = material;
    }
}
