/*
 * Lets callers create Unity object clones through either the scheduled service or the immediate
 * synchronous one.
 */
using UnityEngine;

namespace Altara.Threading.Asynchronous
{
    internal interface IAsyncObjectService
    {
        Async<T> Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object;

        Async<T> Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object;
    }
}
