/*
 * On click, sets every object in objetos active or inactive to match sw; it sets rather than
 * toggles.
 */
using UnityEngine;

public class Sw : MonoBehaviour {
	public bool sw;
	public GameObject[]objetos;
	void OnMouseDown()
	{
		for(int i=0 ; i<objetos.Length ; i++)
		{
			objetos[i].SetActive(sw);
		}
	}
}
