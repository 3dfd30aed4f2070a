/*
 * Each click raises the static VariableGenerarl.cont, a count shared by every instance, and
 * reveals the next numero/num pair in order.
 */
using UnityEngine;

public class ControlNumeros : MonoBehaviour {
	public GameObject num1;
	public GameObject num2;
	public GameObject num3;
	public GameObject num4;
	public GameObject numero1;
	public GameObject numero2;
	public GameObject numero3;
	public GameObject numero4;

	public int cont;
	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		cont =VariableGenerarl.cont;
		print (cont);
		cont++;
		VariableGenerarl.cont = cont;
		// A pair appears only when the previous num is already active and the shared count
		// matches; for example, the second click shows numero2 only if num1 is showing.
		if (cont == 1) {
			numero1.SetActive(true);
			num1.SetActive(true);				
		} 
		if (num1.activeSelf == true && cont ==2 ) {
			numero2.SetActive(true);
			num2.SetActive(true);				
		} 
		if (num2.activeSelf == true && cont ==3 ) {
			numero3.SetActive(true);
			num3.SetActive(true);				
		} 
		if (num3.activeSelf == true && cont ==4 ) {
			numero4.SetActive(true);
			num4.SetActive(true);				
		} 
	}
}
