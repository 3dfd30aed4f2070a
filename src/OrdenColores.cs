using UnityEngine;
using System.Collections;

public class OrdenColores : MonoBehaviour {
	public GameObject puertaCaja;
	public GameObject puertaCaja2;
	public GameObject rojo;
	public GameObject verde;
	public GameObject azul;
	public GameObject amarillo;
	public int orden;
	public int cont;
	public bool entrorojo;
	public bool entroverde;
	public bool entroazul;
	public bool entroamarillo;
	public bool caja;
	bool reiniciando;
	// Use this for initialization
	void Start () {
		orden = 0;
		cont = 0;
		entrorojo = true;
		entroverde = true;
		entroazul = true;
		entroamarillo = true;
		caja = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (rojo.activeSelf == true && entrorojo == true) {
			// orden steps up only from the expected previous value; for example, verde, rojo,
			// azul, amarillo leaves orden at 1 while cont reaches 4, so the order check fails.
			if (orden == 0) {
				orden =1;
			}
			cont ++;
			entrorojo = false;
			print (orden + " " + cont);
		}
		if (verde.activeSelf == true && entroverde == true) {			
			if (orden == 1) {
				orden =2;
			}
			cont ++;
			entroverde = false;
			print (orden + " " + cont);
		}
		if (azul.activeSelf == true && entroazul == true) {
			if (orden == 2) {
				orden =3;
			}
			cont ++;
			entroazul = false;
			print (orden + " " + cont);
		}
		if (amarillo.activeSelf == true && entroamarillo == true) {
			if (orden == 3) {
				orden =4;
			}
			cont ++;
			entroamarillo = false;
			print (orden + " " + cont);
		}
		if (cont == 4 && !reiniciando) {
			reiniciando = true;
			if (cont == orden) {
				print ("hola");
				StartCoroutine(todoFalso());
			} else {
				StartCoroutine(todoFalso());
			}	
		}
	}
	IEnumerator todoFalso(){
		if (orden == cont) {
			yield return new WaitForSeconds(.3f);
			puertaCaja.SetActive(true);
			yield return new WaitForSeconds(.3f);
			puertaCaja2.SetActive(true);
			gameObject.SetActive(false);
			// Setting cont to -1 keeps the cont == 4 check from firing again.
			cont = -1;
		} else {
			yield return new WaitForSeconds(.3f);
			verde.SetActive(false);
			azul.SetActive(false);
			amarillo.SetActive(false);
			rojo.SetActive(false);
			cont = 0;
			orden = 0;
			entrorojo = true;
			entroverde = true;
			entroazul = true;
			entroamarillo = true;
			reiniciando = false;
			print ("tiempo");
		}
	}
}
