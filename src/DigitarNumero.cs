/*
 * Keypad digit: each click lights the object at index numero in the first place group, in the
 * order unidades, decenas, centenas, miles, that has nothing active yet. Once the first three
 * groups are filled, every later click goes to miles. numero must be a valid index in every group.
 */
using UnityEngine;

public class DigitarNumero : MonoBehaviour {
	public int numero;
	public GameObject[] unidades;
	public GameObject[] decenas;
	public GameObject[] centenas;
	public GameObject[] miles;

	void OnMouseDown()
	{
		if(todoFalso(unidades))
		{
			unidades[numero].SetActive(true);
		}
		else if(todoFalso(decenas))
		{
			decenas[numero].SetActive(true);
		}
		else if(todoFalso(centenas))
		{
			centenas[numero].SetActive(true);
		}
		else
		{
			miles[numero].SetActive(true);
		}
	}
	/// <summary>
	/// True when no object in grupo is active; an empty group counts as free.
	/// </summary>
	private bool todoFalso(GameObject[] grupo)
	{
		for(int i=0; i<grupo.Length; i++)
		{
			if(grupo[i].activeSelf)
				return false;
		}
		return true;
	}
}
