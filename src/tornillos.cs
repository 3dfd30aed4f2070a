using UnityEngine;

public class tornillos : MonoBehaviour {
	public GameObject[] tornillosn;
	public GameObject tapa;
	public GameObject tapaPuerta;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (VerificarFalse (tornillosn)) {
			tapa.SetActive (true);
			tapaPuerta.SetActive (true);
			gameObject.SetActive (false);
		}
	}
	bool VerificarFalse(GameObject[] obj){
		for (int a =0; a < obj.Length; a++) {
			if(obj[a].activeSelf==false){
				return false;
			}
		}
		return true;
	}
}
