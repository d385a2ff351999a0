using UnityEngine;

public class reklam : MonoBehaviour {
	public AdmobVNTIS_Interstitial AI;
	// Use this for initialization
	void Start () {
	// Made in code rather than assigned, so the Inspector value is replaced.
	AI = new AdmobVNTIS_Interstitial(); 
		AI.showInterstitial();
	}

}
