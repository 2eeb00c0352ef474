/*
 * Event payload carrying a RaycastHit, a struct held by value.
 */
using System;
using UnityEngine;

public class RaycastHitEventArgs : EventArgs
{
    public RaycastHitEventArgs(RaycastHit info)
    {
        Info = info;
    }

    public RaycastHit Info { get; private set; }
}
