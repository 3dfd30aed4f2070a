using UnityEngine;

public class VerificarEspejo : MonoBehaviour {
	public GameObject[] manchas;
	public GameObject espejoNivel01;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	if (todoVerdad ()== true) {
			espejoNivel01.SetActive(true);
			gameObject.SetActive(false);
		
		}
	}
	void OnMouseDown(){

	}
	bool todoVerdad(){
		for (int i = 0; i < manchas.Length; i++) {
			if(manchas[i].activeSelf == true){
				return false;
			}
		}
		return true;
	}
}
