/*
 * Each frame checks whether every piece's z angle is within 10 degrees of 0. The first time all
 * are, it fires ToSceneRejas and then flips every sw object, waiting 0.5 s before each.
 */
using UnityEngine;
using System.Collections;

public class VerificarPuzzle : MonoBehaviour {
	public GameObject[] sw;
	public GameObject[] piezas;
	public bool entro;
	// Use this for initialization
	void Start () {
		entro = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (verificar () == true && entro == true) {
			StartCoroutine(accion());
			entro = false;
		}
	}
	bool rango(float dato){
		// && binds tighter than ||, so this reads (-10 < dato < 10) or dato > 350; for example,
		// 355 and 4 pass and 12 fails.
		if (dato < 10 && dato > -10 || dato > 350) {
			return true;
		} else {
			return false;
		}
	}
	bool verificar(){
		for (int a =0; a < piezas.Length; a++) {
			if (rango(piezas[a].transform.eulerAngles.z) == false){
				return false;
			}
		}
		return true;
	}
	IEnumerator accion(){
		yield return new WaitForSeconds(.5f);
		GameObject.Find ("ToSceneRejas").SendMessage("OnMouseUpAsButton");
		yield return new WaitForSeconds(.5f);
		for(int i =0;i<sw.Length;i++){
			sw[i].SetActive(!sw[i].activeSelf);
		}
	}
}
