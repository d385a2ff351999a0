using UnityEngine;

public class ezikplatform : MonoBehaviour {
	public  Rigidbody2D parcaplatform;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnCollisionEnter2D(Collision2D coll2)
	{
		if (coll2.gameObject.tag == "Player") {
			Debug.Log ("palyerdeğdi");
			// The platform crumbles one second after the player lands, and every Player contact
			// queues another.
			Invoke("parcala",1f);
		}
	}
	
	public void parcala()
	{
		// Destroy takes effect at frame end, so transform is still readable for the spawn below.
		Destroy (gameObject);
		Instantiate(parcaplatform,transform.position,transform.rotation);

	}
}
