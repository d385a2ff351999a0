using UnityEngine;

public class buttonsc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Menu()
	{
		Application.LoadLevel ("Menu");
	}

	public void List()
	{
		Application.LoadLevel ("Menu");
	}

}
