/*
 * Reads the contadori counts of the four Rotar dials zoomCuadroCercaSeguro01 to 04 every frame. It
 * sets Manija.correcto to true only while all four counts match their targets and false otherwise,
 * so the handle follows the current dial state.
 */
using UnityEngine;

public class VerificarCirculos : MonoBehaviour {
private int contador1;
private int contador2;
private int contador3;
private int contador4;
private bool entro;
	// Use this for initialization
	void Start () {
		contador1 = 0;
		contador2 = 0;
		contador3 = 0;
		contador4 = 0;
		entro = true;
	}
	
	// Update is called once per frame
	void Update () {
		contador1 = GameObject.Find ("zoomCuadroCercaSeguro01").GetComponent<Rotar> ().contadori;
		contador2 = GameObject.Find ("zoomCuadroCercaSeguro02").GetComponent<Rotar> ().contadori;
		contador3 = GameObject.Find ("zoomCuadroCercaSeguro03").GetComponent<Rotar> ().contadori;
		contador4 = GameObject.Find ("zoomCuadroCercaSeguro04").GetComponent<Rotar> ().contadori;
		if (entro == true && multiplo1(contador1 , 2)==true && multiplo2(contador2 , 8)== true && multiplo3(contador3 , 6)==true && multiplo4(contador4 , 3) ==true) {
			GameObject.Find("Manija").GetComponent<Manija>().correcto = true;
		} else {
			GameObject.Find("Manija").GetComponent<Manija>().correcto = false;
		}
	}
	void OnMouseDown(){

	}
	/// <summary>
	/// Accepts num when num = multiplo + 10a for some a, meaning num is at least multiplo and
	/// equals it modulo 10. For multiplo 2 that is 2, 12 or 22, while 0 always fails.
	/// </summary>
	bool multiplo1(int num, int multiplo){
		for (int a = 0; a < num; a++) {
			if(num==multiplo+a*10){
				return true;
			}
		}
		return false;
	}
	bool multiplo2(int num, int multiplo){
		for (int a = 0; a < num; a++) {
			if(num==multiplo+a*10){
				return true;
			}
		}
		return false;
	}
	bool multiplo3(int num, int multiplo){
		for (int a = 0; a < num; a++) {
			if(num==multiplo+a*10){
				return true;
			}
		}
		return false;
	}
	bool multiplo4(int num, int multiplo){
		for (int a = 0; a < num; a++) {
			if(num==multiplo+a*10){
				return true;
			}
		}
		return false;
	}
}
