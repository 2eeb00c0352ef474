/*
 * Rotates the object every frame by rotateVector degrees per second, about its own axes or the
 * world axes as rotateSpace chooses.
 */
using UnityEngine;

namespace EpicToonFX
{
    public class ETFXRotation : MonoBehaviour
    {

        [Header("Rotate axises by degrees per second")]
        public Vector3 rotateVector = Vector3.zero;

        public enum spaceEnum
        {
            Local,
            World
        };

        public spaceEnum rotateSpace;

        void Start()
        {
        }

        void Update()
        {

            if (rotateSpace == spaceEnum.Local)
            {
                // Rotate without a space argument uses local axes; with (0, 90, 0) the object
                // makes a quarter turn each second.
                transform.Rotate(rotateVector * Time.deltaTime);
            }

            if (rotateSpace == spaceEnum.World)
            {
                transform.Rotate(rotateVector * Time.deltaTime, Space.World);
            }
        }
    }
}
