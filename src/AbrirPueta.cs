/*
 * On click, plays a timed sequence: after 0.3 s it sends OnMouseUpAsButton to toscenepuerta, then
 * shows both seguro objects, and 0.3 s later shows puerta and hides the seguros again.
 */
using UnityEngine;
using System.Collections;

public class AbrirPueta : MonoBehaviour {
	public GameObject toscenepuerta;
	public GameObject seguro1;
	public GameObject seguro2;
	public GameObject puerta;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		StartCoroutine (abrir());
	}
	IEnumerator abrir(){
		yield return new WaitForSeconds(.3f);
		toscenepuerta.SendMessage ("OnMouseUpAsButton");
		yield return new WaitForSeconds(.3f);
		seguro1.SetActive (true);
		seguro2.SetActive (true);
		yield return new WaitForSeconds(.3f);
		puerta.SetActive (true);
		seguro1.SetActive (false);
		seguro2.SetActive (false);
		
	}
}
