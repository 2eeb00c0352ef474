using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Tracks the water a character wades in: the triggers on the "Water" layer it is inside, and the
/// height of their surface (WaterTop), which swimming holds the character to.
/// </summary>
public class DW_CharacterRipples_Faucet : MonoBehaviour
{
    private readonly List<Collider> waters = new List<Collider>();

    /// <summary>The highest surface of the water triggers the character is in (its own height when in none).</summary>
    public float WaterTop
    {
        get
        {
            waters.RemoveAll(water => water == null);
            float top = float.NegativeInfinity;
            foreach (Collider water in waters)
            {
                top = Mathf.Max(top, water.bounds.max.y);
            }
            return waters.Count > 0 ? top : transform.position.y;
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == LayerMask.NameToLayer("Water") && !waters.Contains(other))
        {
            waters.Add(other);
        }
    }

    private void OnTriggerExit(Collider other)
    {
        waters.Remove(other);
    }
}
