/*
 * Gives a skinned mesh a random look once, in Awake, by setting each blendshape weight to a random
 * value between min and max, except for blendshapes named in the exclusion list.
 */
using System.Collections.Generic;
using UnityEngine;

public class RandomBlendshapes : MonoBehaviour
{
    [SerializeField]
    private SkinnedMeshRenderer renderer;
    
    [SerializeField]
    [Range(0.0f, 100f)]
    private float min = 0.0f;
    [SerializeField]
    [Range(0.0f, 100f)]
    private float max = 100.0f;

    /// <summary>
    /// Entries are matched against blendshape names, not indices.
    /// </summary>
    [SerializeField]
    [Tooltip("Exclude these blendshape indices")]
    private string[] excludeByName;

    void Awake()
    {
        Init();

        var exclude = new HashSet<string>();
        foreach (var s in excludeByName) exclude.Add(s);

        if (renderer != null)
        {
            for (int i = 0; i < renderer.sharedMesh.blendShapeCount; i++)
            {
                if (!exclude.Contains(renderer.sharedMesh.GetBlendShapeName(i)))
                {
                    renderer.SetBlendShapeWeight(i, Random.Range(min, max));
                }
            }
        }
    }

    void Init()
    {
        if (renderer == null)
        {
            renderer = GetComponent<SkinnedMeshRenderer>();
        }
    }

    /// <summary>
    /// Fills in the renderer in the editor too, so the inspector shows the one found on this
    /// object.
    /// </summary>
    void OnValidate()
    {
        Init();
    }
}
