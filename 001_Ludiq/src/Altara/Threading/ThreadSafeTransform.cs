/*
 * Copies a Transform's position and rotation into plain properties, so reading them needs no call
 * into the Unity object. UpdateTransformFromMain refreshes the copy; it reads the Transform and
 * therefore belongs on Unity's main thread. Equality and hashing use the instance id, so two
 * wrappers of the same Transform compare equal.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace Altara.Threading {
    public class ThreadSafeTransform : IEquatable<ThreadSafeTransform> {
        public int Id { get; private set; }
        public Vector3 Position { get; private set; }
        public Quaternion Rotation { get; private set; }
        internal Transform Transform { get; private set; }

        public ThreadSafeTransform(Transform transform) {
            Transform = transform;
            Id = transform.GetInstanceID();
            UpdateTransformFromMain();
        }

        public bool Equals(ThreadSafeTransform other) => Id == other.Id;
        public override bool Equals(object obj) => obj is ThreadSafeTransform ? Equals(obj as ThreadSafeTransform) : false;
        public override int GetHashCode() => Id;

        internal void UpdateTransformFromMain() {
            // Unity's bool conversion is false for a destroyed Transform; in that case the
            // previous values are kept.
            if(Transform) {
                Position = Transform.position;
                Rotation = Transform.rotation;
            } else {
                Debug.LogError("Failed to UpdateTransformFromMain: Transform was destroyed");
            }
        }
    }
}
