using UnityEngine;

public class buttonsc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Menu and List both reload the current scene by index, so neither one leaves it.
	/// </summary>
	public void Menu()
	{
		Application.LoadLevel (Application.loadedLevel);
	}

	public void List()
	{
		Application.LoadLevel (Application.loadedLevel);
	}

}
