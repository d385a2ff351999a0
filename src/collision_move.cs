using UnityEngine;

public class collision_move : MonoBehaviour {
	public bool yukari;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Moves a fixed 0.08 units per frame, so speed depends on frame rate.
		if (yukari) {
			transform.Translate(0 , 0.08f , 0);
		}
		if (!yukari) {
			transform.Translate(0 , -0.08f , 0);
		}
	
	}

	/// <summary>
	/// Any collision reverses the direction, whatever the other object is.
	/// </summary>
	void OnCollisionEnter2D(Collision2D coll3)
	{
		if (!yukari) {
			yukari = true;
		} else {
				yukari = false;
		}
}
}
