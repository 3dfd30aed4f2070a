/*
 * Reads the click counts of the Boton components on Boton1, Boton2 and Boton3 every frame. Each
 * Boton click turns its gear 45 degrees, so eight clicks make a full turn, and the checks compare
 * each count modulo 8 against 4, 7 and 7. On a match, it deactivates itself and enables the
 * CircleCollider2D on zoomEngranesGiro.
 */
using UnityEngine;
using System.Collections;
/*
 * El numero elegido es rojo = 4, verde = 7, azul = 7;
 */

public class VerficarEngranes : MonoBehaviour {
	public int contador1;
	public int contador2;
	public int contador3;
	public GameObject[] sw;
	public GameObject mesaLlave;
	// Use this for initialization
	void Start () {
		contador1 = 0;
		contador2 = 0;
		contador3 = 0;
	}
	
	// Update is called once per frame
	void Update () {
		contador1 = GameObject.Find ("Boton1").GetComponent<Boton> ().contador;
		contador2 = GameObject.Find ("Boton2").GetComponent<Boton> ().contador;
		contador3 = GameObject.Find ("Boton3").GetComponent<Boton> ().contador;
		if (multiplo1 (contador1, 4) == true && multiplo2 (contador2, 7) == true && multiplo3 (contador3, 7) == true) {
			gameObject.SetActive (false);
			GameObject.Find("zoomEngranesGiro").GetComponent<CircleCollider2D>().enabled=true;
		}
	}
	bool multiplo1(int num, int multiplo){
		// Looks for an a with num = multiplo + 8a. For multiplo 4 it accepts 4, 12 and 20 but
		// rejects counts below multiplo, and it rejects 0 because the loop never runs.
		for (int a = 0; a < num; a++) {
			if(num==multiplo+a*8){
				return true;
			}
		}
		return false;
	}
	bool multiplo2(int num, int multiplo){
		for (int a = 0; a < num; a++) {
			if(num==0){
				return true;
			}
			if(num==multiplo+a*8){
				return true;
			}
		}
		return false;
	}
	bool multiplo3(int num, int multiplo){
		for (int a = 0; a < num; a++) {
			if(num==multiplo+a*8){
				return true;
			}
		}
		return false;
	}
	IEnumerator mostrarLlave(){
		for (int i =0; i< sw.Length ; i++) {
			sw [i].SetActive (!sw[i].activeSelf);
		}
		yield return new WaitForSeconds (1f);
		GameObject.Find ("ToSceneMesita").SendMessage("OnMouseUpAsButton");
		mesaLlave.SetActive(true);
		gameObject.SetActive(false);
	}
}
