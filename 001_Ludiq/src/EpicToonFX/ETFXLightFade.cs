/*
 * Fades a Light on this object linearly to zero over life seconds, then removes the Light
 * component when killAfterLife is set.
 */
using UnityEngine;

namespace EpicToonFX
{
    public class ETFXLightFade : MonoBehaviour
    {

        [Header("Seconds to dim the light")]
        public float life = 0.2f;

        public bool killAfterLife = true;

        Light li;
        float initIntensity;

        void Start()
        {
            if (gameObject.GetComponent<Light>())
            {
                li = gameObject.GetComponent<Light>();
                initIntensity = li.intensity;
            }
            else
            {
                print("No light object found on " + gameObject.name);
            }
        }

        void Update()
        {

            if (gameObject.GetComponent<Light>())
            {
                // Subtracts the same share of the starting intensity each second; with start 2,
                // life 0.2 and a 0.02 s frame, 0.2 is removed per frame, so it reaches zero after
                // ten frames.
                li.intensity -= initIntensity * (Time.deltaTime / life);

                if (killAfterLife && li.intensity <= 0.0f)
                {
                    Destroy(gameObject.GetComponent<Light>());
                }
            }
        }
    }
}
