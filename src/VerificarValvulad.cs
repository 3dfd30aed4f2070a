/*
 * Reads the contadori counts of the three Rotar valves zoomValvulaDer01 to 03 every frame. The
 * first time they equal 5, 1 and 6 modulo 8 (and are at least those values), it runs correcto
 * once. correcto plays a timed sequence across two scene triggers, ToSceneBanera then ToScenePiso,
 * hiding caño and showing sangreSaliendo and sangreCallendo.
 */
using UnityEngine;
using System.Collections;

public class VerificarValvulad : MonoBehaviour {
	public GameObject caño;
	public GameObject sangreCallendo;
	public GameObject sangreSaliendo;
	private int contador1;
	private int contador2;
	private int contador3;
	private int contador4;
	private bool entro;
	public GameObject[] sw;
	// Use this for initialization
	void Start () {
		contador1 = 0;
		contador2 = 0;
		contador3 = 0;
		entro = true;
	}
	
	// Update is called once per frame
	void Update () {
		contador1 = GameObject.Find ("zoomValvulaDer01").GetComponent<Rotar> ().contadori;
		contador2 = GameObject.Find ("zoomValvulaDer02").GetComponent<Rotar> ().contadori;
		contador3 = GameObject.Find ("zoomValvulaDer03").GetComponent<Rotar> ().contadori;
		if (entro == true && multiplo1(contador1 , 5)==true && multiplo2(contador2 , 1)== true && multiplo3(contador3 , 6)==true) {
			StartCoroutine(correcto());	
			entro = false;				
		} else {
			// Logs on every frame where the condition fails, including every frame after entro is
			// cleared.
			print("Noentro");
		}

	}
	IEnumerator correcto(){
		yield return new WaitForSeconds (.3f);
		GameObject.Find ("ToSceneBanera").SendMessage ("OnMouseUpAsButton");
		yield return new WaitForSeconds (.3f);
		caño.SetActive (false);
		yield return new WaitForSeconds (.3f);
		sangreSaliendo.SetActive (true);
		yield return new WaitForSeconds (.6f);
		GameObject.Find ("ToScenePiso").SendMessage ("OnMouseUpAsButton");
		yield return new WaitForSeconds (.3f);
		sangreCallendo.SetActive (true);
		yield return new WaitForSeconds (.3f);
		// The toggle loop below still runs after deactivation, because no yield follows it.
		gameObject.SetActive (false);
		for(int i =0;i<sw.Length;i++){
			sw[i].SetActive(!sw[i].activeSelf);
		}
	}
	bool multiplo1(int num, int multiplo){
		for (int a = 0; a < num; a++) {
			// For multiplo 5 this accepts 5, 13 or 21; for multiplo 1 it accepts 1, 9 or 17.
			if(num==multiplo+a*8){
				return true;
			}
		}
		return false;
	}
	bool multiplo2(int num, int multiplo){
		for (int a = 0; a < num; a++) {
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
}
