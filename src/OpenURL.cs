/*
 * Opens the configured web address when this object is clicked.
 */
using UnityEngine;

public class OpenURL : MonoBehaviour {

	//direccion de la pagina del youtuber
	public string urlVideo;

	void OnMouseUpAsButton() 
	{ 
		Application.OpenURL(urlVideo);
	}
}
