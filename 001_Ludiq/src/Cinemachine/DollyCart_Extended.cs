/*
 * Lets a tilt listener set the dolly cart's speed each frame, as currentTilt times
 * tiltSpeedMultiplier, and lets other code place the cart at a path position directly.
 */
using UnityEngine;

namespace Cinemachine
{
    public class DollyCart_Extended : CinemachineDollyCart
    {
        [SerializeField]
        protected float tiltSpeedMultiplier = 0.05f;

        [SerializeField]
        protected TiltInteractable tiltListener;

        private void Update() {
            if (tiltListener != null) {
                m_Speed = tiltListener.currentTilt * tiltSpeedMultiplier;
            }
        }

        public void SetPosition(float value) {
            this.m_Position = value;
        }
    }
}
