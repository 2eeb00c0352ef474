using UnityEngine;

namespace Altara.Core
{
    /// <summary>
    /// A component that works with a camera other than the main one once it is given.
    /// </summary>
    public interface ICustomCamera
    {
        Camera CustomCamera { get; set; }
    }
}
