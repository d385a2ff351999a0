using UnityEngine;

public class door : MonoBehaviour {
	public bool kalk;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// After a Star hit it rises each frame, and each frame queues yoket in two seconds.
		if (kalk) {
			transform.Translate(0 , 0.08f , 0);
			Invoke("yoket",2f);
			
		}
	
	}

	void OnCollisionEnter2D(Collision2D coll2)
	{
		if (coll2.gameObject.tag == "Star") {
			kalk = true;
		}
	}

	public void yoket()
	{
		Destroy (gameObject);
	}
}
