/*
 * Toggles all game audio from a button and shows a mute sprite while muted. seskapat flips the
 * volume between 0 and 1 and sets condition, which Update applies to the button's image every
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;
[RequireComponent(typeof(Button))]
 
public class Sound3 : MonoBehaviour {
	public Sprite newsprite ;
	public bool condition;
	public bool muted = false;
	private Button button;
	// Use this for initialization
	void Start () {
		button = this.GetComponent<Button>();
	}
	
	// Update is called once per frame
	void Update () {
		if(condition==true)
		{
			button.image.overrideSprite = newsprite;
		}else
		{
			button.image.overrideSprite = null;
		}
	}
	public void seskapat()
	{
		if(muted==false)
		{
			AudioListener.volume = 0;
			muted = true;
			condition  = true;
		}else
		{
			AudioListener.volume = 1;
			muted = false;
			condition  = false; 
		}
	}
	
}
