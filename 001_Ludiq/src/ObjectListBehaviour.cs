/*
 * Hands out objects from a serialized list, one per SelectOne call, through an InfiniteEnumerator
 * built over the list in Awake, and returns null when that enumerator cannot advance.
 */
using System.Collections.Generic;
using UnityEngine;
using Altara.Core;

public class ObjectListBehaviour : MonoBehaviour, IObjectProvider
{
    [SerializeField]
    List<Object> objects;

    InfiniteEnumerator<Object> enumerator;

    void Awake()
    {
        enumerator = new InfiniteEnumerator<Object>(objects.GetEnumerator());
    }

    public Object SelectOne()
    {
        if (!enumerator.MoveNext())
        {
            return null;
        }

        return enumerator.Current;
    }
}
