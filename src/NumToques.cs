/*
 * Counts clicks, and on exactly the third one toggles every sw object, waits one second, fires
 * ToSceneMesita, shows mesaLlave and deactivates this object, so the reveal happens once.
 */
using UnityEngine;
using System.Collections;

public class NumToques : MonoBehaviour {
	public int contador;
	public GameObject[] sw;
	public GameObject mesaLlave;
	// Use this for initialization
	void Start () {
		contador = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		contador++;
		if (contador == 3) {
			StartCoroutine(mostrarLlave());
		}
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
