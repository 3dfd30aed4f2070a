/*
 * On start, waits 0.3 s and sends OnMouseUpAsButton to the object named ToScenePuerta, as if it
 * were clicked, then activates puerta 0.6 s later.
 */
using UnityEngine;
using System.Collections;

public class AnimacionPuerta : MonoBehaviour {
	public GameObject puerta;
	// Use this for initialization
	void Start () {
		StartCoroutine(abrir());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator abrir() {

		yield return new WaitForSeconds(.3f);
		GameObject.Find("ToScenePuerta").SendMessage("OnMouseUpAsButton");
		yield return new WaitForSeconds(.6f);
		puerta.SetActive(true);

	}
}
