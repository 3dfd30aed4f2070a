/*
 * Counts clicks only while both seguro objects are active; the third such click starts Puerta,
 * which fires ToScenePuerta and then shows puerta, waiting 0.5 s before each.
 */
using UnityEngine;
using System.Collections;

public class SeguroPuerta : MonoBehaviour {
	public GameObject seguro1;
	public GameObject seguro2;
	public GameObject puerta;
	public GameObject ToScne;
	public int contador;
	// Use this for initialization
	void Start () {
		contador = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown (){
		if (seguro1.activeSelf == true && seguro2.activeSelf == true) {
			contador++;
			if (contador == 3) {
				StartCoroutine(Puerta());
			}
		}
	}
	IEnumerator Puerta(){
		yield return new WaitForSeconds(.5f);
		GameObject.Find("ToScenePuerta").SendMessage("OnMouseUpAsButton");
		yield return new WaitForSeconds(.5f);
		puerta.SetActive (true);
		print ("hola");
	}
}
