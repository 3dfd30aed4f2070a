/*
 * Each click on this object steps through the datos entries, showing exactly one. When the
 * correcto objects reach the expected pattern, it calls toTanque's click handler and then flips
 * every cambios object.
 */
using UnityEngine;
using System.Collections;

public class Balbula : MonoBehaviour 
{
	
	public GameObject [] datos;
	int j;
	
	public GameObject correcto1;
	public GameObject correcto21;
	public GameObject correcto22;
	public GameObject correcto23;
	public GameObject correcto3;
	
	public GameObject toTanque;
	
	public GameObject [] cambios;
	
	void Start () 
	{
		// Starts at -1 so that the first click shows datos[0].
		j = -1;
	}
	
	void Update () 
	{
	
	}
	
	void OnMouseDown()
	{
		j ++;
		todoFalso();
		
		print(j);
		
		// Wraps after the last entry: with three datos, clicks show 0, 1, 2, 0.
		if(j == datos.Length)
		{
			todoFalso();
			j = 0;
		}
		
		datos[j].SetActive(true);
		validar();
	}
	
	void todoFalso()
	{
		for(int a = 0; a < datos.Length; a ++)
		{
			datos[a].SetActive(false);
		}
	}
	
	void validar()
	{
		// Every click that finds correcto1 and correcto3 shown and the three correcto2x objects
		// hidden starts another run.
		if(correcto1.activeSelf && correcto3.activeSelf && !correcto21.activeSelf && !correcto22.activeSelf && !correcto23.activeSelf)
		{
			StartCoroutine(correctos());
		}
	}
	
	IEnumerator correctos()
	{
		yield return new WaitForSeconds(0.6f);
		toTanque.SendMessage("OnMouseUpAsButton");
		
		yield return new WaitForSeconds(0.6f);
		
		for(int i = 0; i < cambios.Length; i ++)
		{
			cambios[i].SetActive(!cambios[i].activeSelf);
		}
	}
}
