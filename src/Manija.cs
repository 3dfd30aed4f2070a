/*
 * A click flashes manijaAbajo for 0.3 s. When correcto is true (VerificarCirculos sets it every
 * frame), it instead fires ToSceneCuadro, shows puerta and flips every sw object's active state,
 * waiting 0.3 s between steps.
 */
using UnityEngine;
using System.Collections;

public class Manija : MonoBehaviour {
	public bool correcto;
	public GameObject manijaAbajo; 
	public GameObject puerta;
	public GameObject[] sw;
	// Use this for initialization
	void Start () {
		correcto = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		StartCoroutine (Ejectuar ());
	}
	IEnumerator Ejectuar(){
		if (correcto == false) {
			manijaAbajo.SetActive (true);
			yield return new WaitForSeconds (.3f);
			manijaAbajo.SetActive (false);

		} else if( correcto==true){
			manijaAbajo.SetActive (true);
			yield return new WaitForSeconds (.3f);
			// DontRequireReceiver stops SendMessage from raising an error when nothing on the
			// found object handles OnMouseUpAsButton.
			GameObject.Find ("ToSceneCuadro").SendMessage("OnMouseUpAsButton",SendMessageOptions.DontRequireReceiver);
			yield return new WaitForSeconds (.3f);
			puerta.SetActive (true);
			yield return new WaitForSeconds (.3f);
			for (int i =0; i< sw.Length ; i++) {
				sw [i].SetActive (!sw[i].activeSelf);
			}
		}
	}
}
