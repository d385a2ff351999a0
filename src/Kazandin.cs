/*
 * Unlocks the next level when the player touches this object, and offers scene loads for the menu,
 * a replay and the next level. On a 2D collision with an object tagged Player it reads the loaded
 * scene's name. For names "1" to "19" it stores 1 under the following level's key, so "7" sets
 * Level8; other names set nothing. The Do methods load the menu by name, the current scene again
 * by index, or the next index.
 */
using UnityEngine;

public class Kazandin : MonoBehaviour {
	public string bolumadi;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}
	
	void OnCollisionEnter2D(Collision2D coll)
	{
		if(coll.gameObject.CompareTag("Player"))
		{
			var leveladi = Application.loadedLevelName;
			Debug.Log("degdikarakter");
			Debug.Log("leveladı" +leveladi);
			// Names compare as exact strings, so a scene called "01" matches no branch.
			if(leveladi=="1")
			{
				PlayerPrefs.SetInt("Level2",1);
			}
			else if(leveladi=="2")
			{
				
				PlayerPrefs.SetInt("Level3",1);
			}
				else if(leveladi=="3")
			{
				
				PlayerPrefs.SetInt("Level4",1);
			}
				else if(leveladi=="4")
			{
				
				PlayerPrefs.SetInt("Level5",1);
			}
				else if(leveladi=="5")
			{
				
				PlayerPrefs.SetInt("Level6",1);
			}
			else if(leveladi=="6")
			{
				
				PlayerPrefs.SetInt("Level7",1);
			}
				else if(leveladi=="7")
			{
				
				PlayerPrefs.SetInt("Level8",1);
			}
				else if(leveladi=="8")
			{
				
				PlayerPrefs.SetInt("Level9",1);
			}
				else if(leveladi=="9")
			{
				
				PlayerPrefs.SetInt("Level10",1);
			}
				else if(leveladi=="10")
			{
				
				PlayerPrefs.SetInt("Level11",1);
			}
			else if(leveladi=="11")
			{
				
				PlayerPrefs.SetInt("Level12",1);
			}
				else if(leveladi=="12")
			{
				
				PlayerPrefs.SetInt("Level13",1);
			}
				else if(leveladi=="13")
			{
				
				PlayerPrefs.SetInt("Level14",1);
			}
				else if(leveladi=="14")
			{
				
				PlayerPrefs.SetInt("Level15",1);
			}
				else if(leveladi=="15")
			{
				
				PlayerPrefs.SetInt("Level16",1);
			}
				else if(leveladi=="16")
			{
				
				PlayerPrefs.SetInt("Level17",1);
			}
				else if(leveladi=="17")
			{
				
				PlayerPrefs.SetInt("Level18",1);
			}
				else if(leveladi=="18")
			{
				
				PlayerPrefs.SetInt("Level19",1);
			}
				else if(leveladi=="19")
			{
				
				PlayerPrefs.SetInt("Level20",1);
			}
		}
	}
	void DoChooseLevels() 
	{
		Application.LoadLevel("Menu");
	}
	
	void DoReplay()
	{
		Application.LoadLevel(Application.loadedLevel);
	}
	void DoNextLevel()
	{
		// Next means next in build order, which need not match the scene names.
		Application.LoadLevel(Application.loadedLevel + 1);
		
	}
	
}
