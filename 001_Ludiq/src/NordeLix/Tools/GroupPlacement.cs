/*
 * Holds inspector settings for placing a number of prefab copies along a line or around a circle,
 * optionally raycast down to ground layers from a height offset. The class defines these fields
 * only.
 */
using UnityEngine;

namespace NordeLix.Tools {
    public class GroupPlacement : MonoBehaviour {
        public enum PlacementType { Line, Circle }
        public PlacementType placementType;
        public GameObject prefab;
        public bool spawn;

        [SerializeField]
        private LayerMask groundLayers;
        public Vector3 line = Vector3.right;
        public float circleRadius = 2.0f;
        public int numberOfObjects = 3;

        [SerializeField]
        private bool RaycastToGround = true;
        [SerializeField]
        private float rayHeightOffset = 1.0f;
    }
}
