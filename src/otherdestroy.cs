using UnityEngine;

public class otherdestroy : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	 
	void OnCollisionEnter2D(Collision2D coll2)
	{
		// Only contact with a Wall-tagged object removes this object.
		if (coll2.gameObject.tag == "Wall") {
			Destroy(gameObject);
		}
	}
}
