using UnityEngine;

public class destroy2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame, but the object is destroyed two seconds after its first frame.
		Destroy (gameObject, 2f);
	}
}
