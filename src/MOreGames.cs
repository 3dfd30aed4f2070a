/*
 * Opens the configured web address when the mouse is released over the collider.
 */
using UnityEngine;

public class MOreGames : MonoBehaviour {

	//Direccion del juego 
	public string dirreccion;

	
	/// <summary>
	/// OnMouseUp fires even when the pointer leaves the collider before release.
	/// </summary>
	void OnMouseUp()
	{	
		//Agregar en dirreccion el link de la pagina a la que nos re-dijira
		Application.OpenURL(dirreccion);
	}
	
	

}
