/*
 * When tarjetaA and tarjetaB are both active, runs once: it activates seguro after 0.3 s, then
 * puerta after another 0.3 s.
 */
using UnityEngine;
using System.Collections;

public class VerificarTarjetas : MonoBehaviour {	
	public GameObject tarjetaA;
	public GameObject tarjetaB;
	public GameObject seguro;
	public GameObject puerta;
	private bool entra;
	// Use this for initialization
	void Start () {
		entra=true;
	}
	
	// Update is called once per frame
	void Update () {
		if(tarjetaA.activeSelf && tarjetaB.activeSelf && entra)
		{
			StartCoroutine(abrir());
			// Cleared in the same frame the coroutine starts, so later frames do not start another
			// one.
			entra=false;
		}
	}
	IEnumerator abrir()
	{
		yield return new WaitForSeconds(.3f);
		seguro.SetActive(true);
		yield return new WaitForSeconds(.3f);
		puerta.SetActive(true);
	}
}
