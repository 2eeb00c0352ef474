using UnityEngine;

/// <summary>
/// Names a transform to follow or look at (the player, the main camera...).
/// </summary>
public interface ITransformProvider
{
    Transform Transform { get; }
}
