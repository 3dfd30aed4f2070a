/*
 * A click checks the lever pattern: palanca2 active and the other three inactive. On a match, it
 * fires ToSceneChimenea after 0.3 s and flips every sw2 object 0.3 s later; otherwise the
 * coroutine ends with no effect.
 */
using UnityEngine;
using System.Collections;

public class VerifcarPalancas : MonoBehaviour {
	public GameObject palanca1;
	public GameObject palanca2;
	public GameObject palanca3;
	public GameObject palanca4;
	public GameObject[] sw2;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown()
	{
		print ("h1");
		StartCoroutine (verificar ());
	}
	IEnumerator verificar(){
		print ("h2");
		if (palanca1.activeSelf==false && palanca2.activeSelf==true && palanca3.activeSelf == false && palanca4.activeSelf ==false) {
			print ("h3");
			yield return new WaitForSeconds (.3f);
			GameObject.Find ("ToSceneChimenea").SendMessage("OnMouseUpAsButton");
			yield return new WaitForSeconds (.3f);
			for (int i =0; i< sw2.Length ; i++) {
				sw2 [i].SetActive (!sw2[i].activeSelf);
		}
	}
	}
}
