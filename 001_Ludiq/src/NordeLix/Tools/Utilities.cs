/*
 * Static helpers that play a random clip from a set, snap a 3D direction to multiples of an angle
 * measured from the up axis, and snap 2D input to one of the four axis directions.
 */
using UnityEngine;

namespace NordeLix.Tools {
	public class Utilities : MonoBehaviour {
        public static void PlayRandomSound(AudioClip[] clips, AudioSource source, bool stopSource = false) {
            if (stopSource) {
                source.Stop();
            }

            // The int overload of Random.Range excludes its maximum, so the index is always in
            // 0..Length-1; an empty array makes the indexing throw.
            var idx = Random.Range(0, clips.Length);
            source.PlayOneShot(clips[idx]);
        }

        /// <summary>
        /// Magnitude is preserved. Example: snapAngle 45 and angle 50 give diff = 1 * 45 - 50 = -5,
        /// the rotation needed to bring the angle to 45.
        /// </summary>
        public static Vector3 SnapTo(Vector3 v3, float snapAngle) {
            var angle = Vector3.Angle(v3, Vector3.up);
            var diff = 0f;

            // Angles within half a step of straight up or straight down return the pole directly;
            // this also avoids a zero cross-product axis when v3 is parallel to up.
            if(angle < snapAngle / 2) {
                return (Vector3.up * v3.magnitude);
            } else if (angle > 180f - (snapAngle / 2)) {
                return (Vector3.down * v3.magnitude);
            } else {
                diff = Mathf.Round(angle / snapAngle) * snapAngle - angle;
                var axis = Vector3.Cross(Vector3.up, v3);
                return Quaternion.AngleAxis(diff, axis) * v3;
            }
        }

        public static Vector2 SnapTo(Vector2 v2) {
            // Inputs shorter than 0.1 count as no direction. Ties, where |x| equals |y|, go to the
            // y axis; for example, (0.6, -0.8) becomes (0, -1).
            if(v2.magnitude < 0.1f) {
                return Vector3.zero;
            } else {
                if(Mathf.Abs(v2.x) > Mathf.Abs(v2.y)) {
                    v2.x = Mathf.Sign(v2.x);
                    v2.y = 0;
                } else {
                    v2.x = 0;
                    v2.y = Mathf.Sign(v2.y);
                }

                return v2.normalized;
            }   
        }
	}
}
