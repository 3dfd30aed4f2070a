/*
 * Flickers a random one of the numeros objects: every 0.07 seconds all are hidden and one is
 * shown.
 */
using UnityEngine;

public class Aleatorio : MonoBehaviour 
{
	
	public GameObject [] numeros;
	
	void Start () 
	{
		correr();
	}
	
	void Update () 
	{

	}
	
	void correr()
	{
		todoFalso();
		numeros[Random.Range(0 , numeros.Length)].SetActive(true);
		Invoke("correr" , 0.07f);
	}
	
	void todoFalso()
	{
		for(int a = 0; a < numeros.Length; a ++)
		{
			numeros[a].SetActive(false);
		}
	}
}
