using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Checks a four-digit code on click. The code counts as correct only when the objects unidadesC,
/// decenasC, centenasC and milesC are all active. A wrong code clears every digit group at once. A
/// right one clears the digits, triggers the click handler of the object named escena, then flips
/// every object in sw, each step 0.3 s apart.
/// </summary>
public class VerificarClave : MonoBehaviour {
	public GameObject[] unidades;
	public GameObject[] decenas;
	public GameObject[] centenas;
	public GameObject[] miles;
	public GameObject unidadesC;
	public GameObject decenasC;
	public GameObject centenasC;
	public GameObject milesC;
	public string escena;
	public GameObject[] sw;
	void OnMouseDown()
	{
		if(unidadesC.activeSelf && decenasC.activeSelf && centenasC.activeSelf && milesC.activeSelf)
		{
		// A click while the code is still shown starts the steps again, so sw flips only once.
		StopAllCoroutines();
		StartCoroutine(entrar());
		}
		else
		{
			TodoFalso();
		}
	}
	IEnumerator entrar()
	{
		yield return new WaitForSeconds(.3f);
		TodoFalso();
		yield return new WaitForSeconds(.3f);
		GameObject.Find(escena).SendMessage("OnMouseUpAsButton");
		yield return new WaitForSeconds(.3f);
		for(int i=0;i<sw.Length;i++)
		{
			sw[i].SetActive(!sw[i].activeSelf);
		}
	}
	/// <summary>
	/// Turns off every digit object in all four places, so the next entry starts again at unidades.
	/// </summary>
	void TodoFalso()
	{
		for(int i=0; i<unidades.Length ; i++)
		{
			unidades[i].SetActive(false);
		}
		for(int i=0; i<decenas.Length ; i++)
		{
			decenas[i].SetActive(false);			
		}
		for(int i=0; i<centenas.Length ; i++)
		{
			centenas[i].SetActive(false);
		}
		for(int i=0; i<miles.Length ; i++)
		{
			miles[i].SetActive(false);
		}
	}
}
