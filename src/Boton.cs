using UnityEngine;

public class Boton : MonoBehaviour {
	public GameObject botonPress;
	public GameObject engrane;
	public int contador;
	// Use this for initialization
	void Start () {
		contador = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		contador++;
		engrane.transform.Rotate (0, 0, 45);
		botonPress.SetActive (true);

	}
	void OnMouseUp(){
		botonPress.SetActive (false);
	}
}
