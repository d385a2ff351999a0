using UnityEngine;

public class rotate2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Spins clockwise by half a degree per frame, so speed depends on frame rate.
		transform.Rotate (0, 0, -0.5f);
	}
}
