/*
 * Watches the ControladorNumeros counter on the same object. Once it exceeds 9, it triggers the
 * click handler of ToSceneControlI and then activates activado, 0.3 s apart.
 */
using UnityEngine;
using System.Collections;

public class VerificarOrden : MonoBehaviour {
	public GameObject activado;
	public bool entro;
	// Use this for initialization
	void Start () {
		entro=true;
	}
	
	// Update is called once per frame
	void Update () {
		// The counter starts at 1, so nine sumar calls bring it to 10 and pass this test.
		if(entro && this.gameObject.GetComponent<ControladorNumeros>().contador>9)
		{
			StartCoroutine(correcto());
			entro=false;
		}
	}
	IEnumerator correcto()
	{
		yield return new WaitForSeconds(.3f);
		GameObject.Find("ToSceneControlI").SendMessage("OnMouseUpAsButton");
		yield return new WaitForSeconds(.3f);
		activado.SetActive(true);
	}
}
