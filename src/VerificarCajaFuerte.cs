using UnityEngine;
using System.Collections;

public class VerificarCajaFuerte : MonoBehaviour {
	public GameObject uno;
	public GameObject dos;
	public GameObject tres;
	public GameObject verde1;
	public GameObject rojo1;
	public GameObject verde2;
	public GameObject rojo2;
	public GameObject verde3;
	public GameObject rojo3;
	public GameObject verde4;
	public GameObject rojo4;
	public GameObject puerta;
	public GameObject circulos;
	public GameObject[] todo;
	/// <summary>
	/// clave is the step the next click checks. Only one step runs per click, because a step either
	/// leaves clave at its own value or sets it to 0 before the next if.
	/// </summary>
	public int clave;
	// Use this for initialization
	void Start () {
		clave = 0;
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnMouseDown()
	{
		clave++;
		if (clave == 1) {
			// Step 1 needs uno near 90 or 270, dos near a diagonal (45, 135, 225 or 315), and tres
			// near 0, 180 or 360.
			if(alrededor(uno.transform.eulerAngles.z , 90) || alrededor(uno.transform.eulerAngles.z , 270)){
				if(alrededor(dos.transform.eulerAngles.z , 45) || alrededor(dos.transform.eulerAngles.z , 135) || alrededor(dos.transform.eulerAngles.z , 225) || alrededor(dos.transform.eulerAngles.z , 315)){
					if(alrededor(tres.transform.eulerAngles.z , 0) || alrededor(tres.transform.eulerAngles.z , 180) || alrededor(tres.transform.eulerAngles.z , 360)){
						verde1.SetActive(true);
					}else{
						rojo1.SetActive(true);
						StartCoroutine(Mal ());
						clave = 0;
					}
				}else{
					rojo1.SetActive(true);
					StartCoroutine(Mal ());
					clave = 0;
				}
			}else{
				rojo1.SetActive(true);
				StartCoroutine(Mal ());
				clave = 0;
			}
		}
		if (clave == 2) {
			if(alrededor(uno.transform.eulerAngles.z , 90) || alrededor(uno.transform.eulerAngles.z , 270)){
				if(alrededor(dos.transform.eulerAngles.z , 45) || alrededor(dos.transform.eulerAngles.z , 135) || alrededor(dos.transform.eulerAngles.z , 225) || alrededor(dos.transform.eulerAngles.z , 315)){
					// Step 2 differs from step 1 only in tres, which must be near 90 or 270.
					if(alrededor(tres.transform.eulerAngles.z , 90) || alrededor(tres.transform.eulerAngles.z , 270)){
						verde2.SetActive(true);
					}else{
						rojo2.SetActive(true);
						StartCoroutine(Mal ());
						clave = 0;
					}
				}else{
					rojo2.SetActive(true);
					StartCoroutine(Mal ());
					clave = 0;
				}
			}else{
				rojo2.SetActive(true);
				StartCoroutine(Mal ());
				clave = 0;
			}
		}
		if (clave == 3) {
			if(alrededor(uno.transform.eulerAngles.z , 90) || alrededor(uno.transform.eulerAngles.z , 270)){
				// Steps 3 and 4 need dos near 0, 90, 270 or 360 instead of a diagonal; step 4 also
				// returns tres to 0, 180 or 360.
				if(alrededor(dos.transform.eulerAngles.z , 0) || alrededor(dos.transform.eulerAngles.z , 90) || alrededor(dos.transform.eulerAngles.z , 270) || alrededor(dos.transform.eulerAngles.z , 360)){
					if(alrededor(tres.transform.eulerAngles.z , 90) || alrededor(tres.transform.eulerAngles.z , 270)){
						verde3.SetActive(true);
					}else{
						rojo3.SetActive(true);
						StartCoroutine(Mal ());
						clave = 0;
					}
				}else{
					rojo3.SetActive(true);
					StartCoroutine(Mal ());
					clave = 0;
				}
			}else{
				rojo3.SetActive(true);
				StartCoroutine(Mal ());
				clave = 0;
			}
		}
		if (clave == 4) {
			if(alrededor(uno.transform.eulerAngles.z , 90) || alrededor(uno.transform.eulerAngles.z , 270)){
				if(alrededor(dos.transform.eulerAngles.z , 0) || alrededor(dos.transform.eulerAngles.z , 90) || alrededor(dos.transform.eulerAngles.z , 270) || alrededor(dos.transform.eulerAngles.z , 360)){
					if(alrededor(tres.transform.eulerAngles.z , 0) || alrededor(tres.transform.eulerAngles.z , 180) || alrededor(tres.transform.eulerAngles.z , 360)){
						verde4.SetActive(true);
						StartCoroutine (Gana ());
					}else{
						rojo4.SetActive(true);
						StartCoroutine (Mal ());
						clave = 0;
					}
				}else{
					rojo4.SetActive(true);
					StartCoroutine (Mal ());
					clave = 0;
				}
			}else{
				rojo4.SetActive(true);
				StartCoroutine (Mal ());
				clave = 0;
			}
		}
	}
	/// <summary>
	/// Returns true when angulo lies strictly within 2 degrees of numero; for example, 91.5 matches
	/// 90 but 92 does not. Since eulerAngles runs from 0 to 360, a reading of 359.5 misses 0 but
	/// matches 360.
	/// </summary>
	bool alrededor(float angulo, float numero){
		if(angulo < numero+2 && angulo > numero-2){
			return true;
		}else{
			return false;
		}
	}
	IEnumerator Mal(){
		yield return new WaitForSeconds(.5f);
		for(int i =0; i < todo.Length ;i++){
			todo[i].SetActive (false);
		}
	}
	IEnumerator Gana(){
		yield return new WaitForSeconds(.5f);
		for(int i =0; i < todo.Length ;i++){
			todo[i].SetActive (false);
		}
		yield return new WaitForSeconds(.5f);
		puerta.SetActive (true);
		circulos.SetActive (false);
	}
}
