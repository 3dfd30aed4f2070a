/*
 * On click, waits 0.3 s and triggers the click handler of ToSceneMaquinaLuz, then after 0.3 s more
 * flips each object in sw; every click repeats the flip.
 */
using UnityEngine;
using System.Collections;

public class ActivarMaquina1 : MonoBehaviour {

	public GameObject[] sw;

	void OnMouseDown()
	{
		StartCoroutine(irAMaquina());
	}
	IEnumerator irAMaquina()
	{
		yield return new WaitForSeconds(.3f);
		GameObject.Find("ToSceneMaquinaLuz").SendMessage("OnMouseUpAsButton");
		yield return new WaitForSeconds(.3f);
		for(int i=0;i<sw.Length;i++)
		{
			sw[i].SetActive(!sw[i].activeSelf);
		}
	}
}
