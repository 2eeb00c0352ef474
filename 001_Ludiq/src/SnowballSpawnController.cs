/*
 * Keeps at most maxItems live instances of dropPrefab. Each new one drops from spawnHeight above a
 * random horizontal point within maxRadius of the target. Destroyed entries are purged before
 * counting, and Update destroys any instance that falls below minimumY.
 */
using System.Collections.Generic;
using UnityEngine;

public class SnowballSpawnController : MonoBehaviour
{
    [SerializeField] private GameObject dropPrefab;
    [SerializeField] private List<GameObject> currentDroppedPrefabs;

    [SerializeField] private float spawnHeight = 10;
    [SerializeField] private int maxItems = 5;
    [SerializeField] private float maxRadius = 30;

    [SerializeField] private Transform target;

    [SerializeField] private bool destroyBelowYZone = true;
    [SerializeField] private float minimumY = 100;

    public GameObject DropPrefab { set => dropPrefab = value;}
    /// <summary>
    /// Counts list entries, including destroyed ones still waiting for the next CleanList.
    /// </summary>
    public int numberOfBalls { get => currentDroppedPrefabs.Count; }

    public void CleanList()
    {
        currentDroppedPrefabs.RemoveAll(item => item == null);
    }

    public void SpawnNew()
    {
        CleanList();

        if (currentDroppedPrefabs.Count >= maxItems)
        {
            return;
        }

        // insideUnitCircle fills x and y, and y is moved to z to lie on the ground plane: (0.5,
        // 0.2) with radius 30 and height 10 becomes (15, 10, 6).
        Vector3 pos = Random.insideUnitCircle * maxRadius;
        pos.z = pos.y;
        pos.y = 0;
        pos += Vector3.up * spawnHeight;

        GameObject newDropPerfab = Instantiate(dropPrefab);
        currentDroppedPrefabs.Add(newDropPerfab);

        newDropPerfab.transform.position = target.position + pos;

    }

    private void Update()
    {
        if (destroyBelowYZone)
        {
            foreach (var dropPrefab in currentDroppedPrefabs.ToArray())
            {
                if (dropPrefab != null && dropPrefab.transform.position.y < minimumY)
                {
                    Destroy(dropPrefab);
                }
            }
        }
    }
}
