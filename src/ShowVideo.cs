/*
 * Opens the configured web address and then shows an interstitial ad at once.
 */
using UnityEngine;

public class ShowVideo : MonoBehaviour {
	public string dirrecion;
	void OnMouseUpAsButton() 
	{ 
		Application.OpenURL(dirrecion);
		AdmobVNTIS_Interstitial._showInterstitialImmediately();
	}
}
