using System.Linq;
using UnityEngine;

/// <summary>
/// Base of components sized by the IRadiusProvider on their object or a parent.
/// </summary>
public abstract class BaseRadiusProviderUsage : MonoBehaviour
{
    /// <summary>
    /// Null when neither the object nor a parent has one.
    /// </summary>
    protected IRadiusProvider RadiusProvider { get; private set; }

    protected virtual void Awake()
    {
        RadiusProvider = GetComponentsInParent<IRadiusProvider>().FirstOrDefault();
    }
}
