/*
 * Toggles all game audio on or off when its collider is clicked and released.
 */
using UnityEngine;

public class ONOFSOund : MonoBehaviour {

	private void OnMouseUpAsButton(){
		MusicManager.instance.OnOffSounds ();
	}
}
