// A plain stand-in for the ad plug-in: no ad network is reached, showing an ad only logs it.
using UnityEngine;

public class AdmobVNTIS_Interstitial {
	public void showInterstitial()
	{
		Debug.Log("showing interstitial ad");
	}
}
