/*
 * Detunes the AudioSource once at start; randomPercent 10 scales pitch by a factor between 0.9 and
 * 1.1.
 */
using UnityEngine;

namespace EpicToonFX
{
    public class ETFXPitchRandomizer : MonoBehaviour
    {

        public float randomPercent = 10;

        void Start()
        {
            transform.GetComponent<AudioSource>().pitch *= 1 + Random.Range(-randomPercent / 100, randomPercent / 100);
        }
    }
}
