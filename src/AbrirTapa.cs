/*
 * On click, activates tapa only if llave1 and llave2 are both already active; otherwise the click
 * does nothing.
 */
using UnityEngine;

public class AbrirTapa : MonoBehaviour {
	public GameObject llave1;
	public GameObject llave2;
	public GameObject tapa;
	void OnMouseDown()
	{
		if(llave1.activeSelf && llave2.activeSelf)
		{
			tapa.SetActive(true);
		}
	}

}
