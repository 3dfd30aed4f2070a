/*
 * On click, shows puerta if ocho, cinco, cuatro and seis are all active; otherwise it hides every
 * falsear object and resets the shared VariableGenerarl.cont to 0, so entry starts over.
 */
using UnityEngine;

public class Enter : MonoBehaviour {
	public GameObject ocho;
	public GameObject cinco;
	public GameObject cuatro;
	public GameObject seis;
	public GameObject[] falsear;
	public GameObject puerta;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		if (ocho.activeSelf == true && cinco.activeSelf == true && cuatro.activeSelf == true && seis.activeSelf == true) {
			print ("arranka");
			puerta.SetActive(true);		
		} else {
			for(int i = 0; i < falsear.Length ; i++){
				falsear[i].SetActive(false);
			}
			VariableGenerarl.cont = 0;
		} 
	}
}
