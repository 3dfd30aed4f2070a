/*
 * Once both huella and codigo are active, waits 0.3 s and triggers the click handler of
 * ToSceneControlD, then after 0.3 s more flips the active state of each object in sw.
 */
using UnityEngine;
using System.Collections;

public class VerificarControld : MonoBehaviour {
	public GameObject huella;
	public GameObject codigo;
	public bool entro;
	public GameObject[] sw;
	// Use this for initialization
	void Start () {
		entro=true;
	}
	
	// Update is called once per frame
	void Update () {
		if(huella.activeSelf && codigo.activeSelf && entro)
		{
			StartCoroutine(abrir());
			// Cleared so the sequence runs only once.
			entro=false;
		}
	}
	IEnumerator abrir()
	{
		yield return new WaitForSeconds(.3f);
		GameObject.Find("ToSceneControlD").SendMessage("OnMouseUpAsButton");
		yield return new WaitForSeconds(.3f);
		for(int i=0;i<sw.Length;i++)
		{
			sw[i].SetActive(!sw[i].activeSelf);
		}
	}
}
