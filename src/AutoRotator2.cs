using UnityEngine;

// Script for automatically rotating an object at a certain speed.
public class AutoRotator2 : MonoBehaviour {

	//rotation speed in degrees per second
    public float RotationSpeed;
	
	// Update is called once per frame
	void Update ()
	{		
		// Scaling by deltaTime keeps the speed independent of frame rate.
		transform.Rotate(new Vector3(0 , 0 , RotationSpeed * Time.deltaTime ));
    }
}
