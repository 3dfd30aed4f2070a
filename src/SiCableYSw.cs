/*
 * Polls each frame for sw and cable both being active, and starts IrPuerta once when they are. If
 * either becomes inactive, it hides controPuerta, cancels any pending IrPuerta and re-arms entro.
 */
using UnityEngine;
using System.Collections;

public class SiCableYSw : MonoBehaviour {
	public GameObject sw;
	public GameObject cable;
	public GameObject controPuerta;
	private bool entro;
	// Use this for initialization
	void Start () {
		entro = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (entro == true && sw.activeSelf == true && cable.activeSelf == true) {
			StartCoroutine(IrPuerta());
			entro =false;
		}else if (sw.activeSelf == false || cable.activeSelf == false) {
			controPuerta.SetActive (false);
			StopAllCoroutines();
			entro = true;
		}
	}
	IEnumerator IrPuerta(){
		yield return new WaitForSeconds(.5f);
		GameObject.Find("ToScenePuerta").SendMessage("OnMouseUpAsButton");
		yield return new WaitForSeconds(.5f);
		controPuerta.SetActive (true);
	}
}
