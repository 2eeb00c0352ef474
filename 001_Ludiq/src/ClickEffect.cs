/*
 * Spawns the particle prefab at the point under the cursor while the left mouse button is held.
 * The rate is capped at particlesPerSecond.
 */
using UnityEngine;

public class ClickEffect : MonoBehaviour
{

    public GameObject particle;
    public float particlesPerSecond;
    private float timer;

    private void Update()
    {
        if (Input.GetMouseButton(0))
        {
            if (Input.GetMouseButtonDown(0))
            {
                // Priming the timer to one full interval makes the first frame of a press spawn at
                // once.
                timer = 1 / particlesPerSecond;
            }
            RaycastHit hit;

            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
            {
                DrawParts(hit.point);
            }
        }
    }

    private void DrawParts(Vector3 partPosition)
    {
        // The timer advances only on frames whose ray hits something, and at most one particle
        // spawns per frame. With 10 per second, the interval is 0.1 seconds.
        timer += Time.deltaTime;

        if (timer >= 1 / particlesPerSecond)
        {
            timer -= 1 / particlesPerSecond;
            Instantiate(particle, partPosition, Quaternion.identity);
        }
    }
}
