using UnityEngine;

public class butonstar : MonoBehaviour
{
	
	/// <summary>
	/// Pressing calls StarPressed and lights the sprite; releasing calls Star_release and dims it.
	/// </summary>
	public NinjaMovementScript NinjaMovScript; 
	public Color ColorON, ColorOFF;
	public SpriteRenderer ButtonEnabledSprite;
	
	public void OnPress_IE () //da function so it can be called by the Star Ui component	
	{
		NinjaMovScript.StarPressed();
		ButtonEnabledSprite.color = ColorON;
	}
	
	public void OnRelease_IE () //da function so it can be called by the Star Ui component	
	{
		NinjaMovScript.Star_release();
		ButtonEnabledSprite.color = ColorOFF;
	}
}
