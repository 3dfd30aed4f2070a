/*
 * When llave1 and llave2 are both active, flips the active state of each object in sw after 0.3 s.
 */
using UnityEngine;
using System.Collections;

public class VerificarLlavesL4 : MonoBehaviour {
	public GameObject llave1;
	public GameObject llave2;
	public GameObject[] sw;
	public bool entro;
	// Use this for initialization
	void Start () {
		entro = true;
	}
	
	// Update is called once per frame
	void Update () {
		if(llave1.activeSelf && llave2.activeSelf && entro)
		{
			StartCoroutine(llave());
			// entro is public, so setting it back to true from the editor or another script
			// re-arms the check.
			entro=false;
		}
	}
	IEnumerator llave()
	{
		yield return new WaitForSeconds(.3f);
		for(int i=0;i<sw.Length;i++)
		{
			sw[i].SetActive(!sw[i].activeSelf);
		}
	}
}
