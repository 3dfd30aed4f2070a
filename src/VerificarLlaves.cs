/*
 * Once llave1 and llave2 are both active, it waits 0.3 s, activates every swA object, deactivates
 * every swD object and clears entro so the swap is not repeated.
 */
using UnityEngine;
using System.Collections;

public class VerificarLlaves : MonoBehaviour {

	public GameObject llave1;
	public GameObject llave2;
	public GameObject[] swA;
	public GameObject[] swD;
	public bool entro;
	// Use this for initialization
	void Start () {
		entro = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (llave1.activeSelf == true && llave2.activeSelf == true && entro == true) {
			StartCoroutine(llaves());
		} 
	}
	IEnumerator llaves(){
		yield return new WaitForSeconds (.3f);
		for (int i =0; i < swA.Length; i++) {
			swA[i].SetActive(true);
		}
		for (int i =0; i < swD.Length; i++) {
			swD[i].SetActive(false);
		}
		entro = false;
	}
}
