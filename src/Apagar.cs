/*
 * Hides the numeros objects one per second in array order, then calls toPuerta's click handler and
 * reveals seguros and then puerta, each half a second apart.
 */
using UnityEngine;
using System.Collections;

public class Apagar : MonoBehaviour 
{
	
	public GameObject [] numeros;
	public GameObject toPuerta;
	public GameObject seguros;
	public GameObject puerta;
	
	void Start ()
	{
		StartCoroutine(apagando());
	}
	
	void Update () 
	{
	
	}
	
	IEnumerator apagando()
	{
		for(int i = 0; i < numeros.Length; i ++)
		{
			yield return new WaitForSeconds(1.0f);
			numeros[i].SetActive(false);
		}
		
		// With four numeros, the click on toPuerta comes 4.3 seconds after start.
		yield return new WaitForSeconds(0.3f);
		toPuerta.SendMessage("OnMouseUpAsButton");
		
		yield return new WaitForSeconds(0.5f);
		seguros.SetActive(true);
		
		yield return new WaitForSeconds(0.5f);
		puerta.SetActive(true);
	}
}
