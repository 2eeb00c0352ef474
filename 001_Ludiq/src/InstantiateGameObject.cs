using System;
using System.Collections.Generic;
using UnityEngine;

public class InstantiateGameObject : MonoBehaviour {
	
    public GameObject objectToInstantiate; 

    public Vector3 offset;
    public Vector3 rotationalOffset;  
    
    
    [SerializeField] 
    private int maximumAlive;
    
    [SerializeField] 
    private List<GameObject> liveObjects;
    private GameObject[] liveObjectsArray;
	/// <summary>
	/// Each enable destroys every tracked spawn; iterating a ToArray copy lets the loop remove
	/// items without invalidating the list enumerator.
	/// </summary>
	private void OnEnable() {
        foreach (GameObject g in liveObjects.ToArray()) {
            liveObjects.Remove(g);
            Destroy(g); 
        }
    }


    public void InstantiateNow() {
        if (objectToInstantiate != null) {
            // A cap of zero or less means unlimited spawning, and those objects are not tracked.
            if (maximumAlive > 0) {
                // For example, with a cap of 3 and three surviving spawns, the call does nothing.
                if (TotalAlive() < maximumAlive) {
                    liveObjects.Add(Instantiate(objectToInstantiate, transform.position + offset, Quaternion.Euler(rotationalOffset)));
                }
            }
            else {
                Instantiate(objectToInstantiate, transform.position + offset, Quaternion.Euler(rotationalOffset));
            }
            
            
        
        }
        else {
            
            Debug.LogError("Missing Object To Instantiate");
        }
    }

    /// <summary>
    /// Destroyed Unity objects compare equal to null, so they are pruned before counting.
    /// </summary>
    int TotalAlive() {
        //remove destroyed items
        liveObjects.RemoveAll((item) => item == null);

        return liveObjects.Count;
    }
}
