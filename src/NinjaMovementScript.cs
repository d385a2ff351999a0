using UnityEngine;

public class NinjaMovementScript : MonoBehaviour {
	public Rigidbody2D Star;
	public float StarSpeed = 20;
	private bool starThrown;

	/// <summary>
	/// Throws one star along the ninja's own right; holding the button throws no more.
	/// </summary>
	public void StarPressed()
	{
		if (!starThrown) {
			starThrown = true;
			Rigidbody2D clone;
			clone = Instantiate (Star, transform.position, transform.rotation) as Rigidbody2D;
			clone.velocity = transform.TransformDirection (new Vector3(StarSpeed, 0, 0));
		}
	}

	public void Star_release()
	{
		starThrown = false;
	}
}
