using UnityEngine;

public class destroyMe : MonoBehaviour {

	public float deathtimer = 10.0f;
	private float timer;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Uses scaled time, so a zero timeScale delays destruction.
		timer += Time.deltaTime;
		if(timer >= deathtimer)
		{
			Destroy(this.gameObject);
		}
	}
}
