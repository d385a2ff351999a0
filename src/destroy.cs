using UnityEngine;

public class destroy : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame, but the object is destroyed 0.5 seconds after its first frame.
		Destroy (gameObject,0.5f);
	}
}
