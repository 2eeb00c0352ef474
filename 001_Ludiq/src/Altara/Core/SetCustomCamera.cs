/*
 * Hands one camera to every ICustomCamera component on a GameObject, and optionally on its
 * children. This happens at Start for its own object, or whenever SetCamera is called with another
 * object.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Altara.Core
{
    public class SetCustomCamera : MonoBehaviour
    {
        public Camera camera;
        public bool onStart = true;
        public bool includeChildren;

        private void Start()
        {
            if (onStart)
            {
                SetCamera(gameObject);
            }
        }

        public void SetCamera(GameObject go)
        {
            // Falls back to Camera.main. The result is stored, so later calls reuse it.
            if (camera == null)
            {
                camera = Camera.main;
            }
            // Components on go itself are collected first, and the children lookup is appended
            // only when includeChildren is set.
            var list = new List<ICustomCamera>(go.GetComponents<ICustomCamera>());
            if (includeChildren)
            {
                list.AddRange(go.GetComponentsInChildren<ICustomCamera>());
            }
            foreach (var cc in list)
            {
                cc.CustomCamera = camera;
            }
        }
    }
}
