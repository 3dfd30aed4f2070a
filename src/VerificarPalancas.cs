/*
 * When every lever in palancas is active, waits 0.3 s and triggers the click handler of the object
 * named by toScene, then after 0.3 s more flips each object in sw; entra limits this to one run.
 */
using UnityEngine;
using System.Collections;

public class VerificarPalancas : MonoBehaviour {
	public GameObject[] palancas;
	public string toScene;
	public GameObject[] sw;
	private bool entra;
	// Use this for initialization
	void Start () {
		entra=true;
	}
	
	// Update is called once per frame
	void Update () {
		if(todoVerdad() && entra)
		{
			StartCoroutine(correcto());
			entra=false;
		}
	}
	/// <summary>
	/// An empty palancas array counts as all true, so the sequence starts on the first frame.
	/// </summary>
	private bool todoVerdad()
	{
		for(int i=0; i<palancas.Length ; i++)
		{
			if(!palancas[i].activeSelf)
			{
				return false;
			}
		}
		return true;
	}
	IEnumerator correcto()
	{
		yield return new WaitForSeconds(.3f);
		GameObject.Find(toScene).SendMessage("OnMouseUpAsButton");
		yield return new WaitForSeconds(.3f);
		for(int i=0;i<sw.Length;i++)
		{
			sw[i].SetActive(!sw[i].activeSelf);
		}
	}
}
