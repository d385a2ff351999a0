using UnityEngine;

public class bullet : MonoBehaviour {
	public Rigidbody2D projectile;
	public float speed = 20;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetButtonDown ("Fire1")) {
			Rigidbody2D clone;
			clone = Instantiate (projectile, transform.position, transform.rotation) as Rigidbody2D;
			// The speed is along local x, so a rotated spawner aims along its own right.
			clone.velocity = transform.TransformDirection (new Vector3(speed, 0, 0));
			
		}
	}

}
