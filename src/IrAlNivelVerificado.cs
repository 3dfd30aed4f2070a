/*
 * Loads scene Nivel on click only when LevelData.getLevel() returns at least Nivel; otherwise
 * nothing happens.
 */
using UnityEngine;

public class IrAlNivelVerificado : MonoBehaviour {
	public int Nivel;
	void OnMouseUpAsButton(){
		if(LevelData.getLevel()>=Nivel){
		Application.LoadLevel (Nivel);
		}
	}
	

}
