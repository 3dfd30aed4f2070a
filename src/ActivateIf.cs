using UnityEngine;
/*
 * este script es para cuando se muestra el espejo
 * 
 * 
 */
public class ActivateIf : MonoBehaviour {
	public GameObject espejo;
	public GameObject[] manchas;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		if (TodosDesactivados () == true) {
			espejo.SetActive(!espejo.activeSelf);
		}
	}
	bool TodosDesactivados(){
		for (int i = 0; i < manchas.Length; i++) {
			if(manchas[i].activeSelf == true){
				return false;
			}
		}
		return true;
	}
}
