/*
 * When clicked and released over this object, loads the scene with build index Nivel, with no
 * progress check.
 */
using UnityEngine;

public class IrANivel : MonoBehaviour {
	public int Nivel;
	void OnMouseUpAsButton(){
		Application.LoadLevel (Nivel);
	}

}
