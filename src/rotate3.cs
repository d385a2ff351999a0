using UnityEngine;

public class rotate3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Spins anticlockwise by half a degree per frame, so speed depends on frame rate.
		transform.Rotate (0, 0, 0.5f);
	}
}
