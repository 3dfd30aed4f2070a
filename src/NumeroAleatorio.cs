/*
 * Once a second, hides every object in numeros and shows one picked at random, until CambiarBool
 * clears entra. The loop checks entra only between ticks.
 */
using UnityEngine;
using System.Collections;

public class NumeroAleatorio : MonoBehaviour {
	public GameObject[] numeros;
	public bool entra;

	// Use this for initialization
	void Start () {
		entra=true;
		StartCoroutine(aleatorio());
	}
	IEnumerator aleatorio()
	{
		while(entra)
		{
			TodoFalso();
			// Random.Range with int arguments excludes its upper bound, so any index from 0 to
			// Length-1 can be picked.
			numeros[Random.Range(0,numeros.Length)].SetActive(true);
			yield return new WaitForSeconds(1);
		}
	}

	void TodoFalso()
	{
		for(int i=0 ; i<numeros.Length ; i++)
		{
			numeros[i].SetActive(false);
		}
	}
	void CambiarBool()
	{
		entra=false;
	}
}
