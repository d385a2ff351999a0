using UnityEngine;

public class splash : MonoBehaviour {
	public  Texture aTexture;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame, so dusur first fires five seconds after the first frame.
		Invoke("dusur",5f);
	}
	public void dusur()
	{
		// The raised gravity makes the splash drop fast; the menu loads three seconds later.
		rigidbody2D.gravityScale=50;
		Invoke("gec", 3f);
	}
	public void gec()
	{
		Application.LoadLevel("Menu");
	}
}
