/*
 * Each click rotates the object rotacion degrees about z and counts the click per instance in
 * contadori and across all instances in the static contador.
 */
using UnityEngine;

public class Rotar : MonoBehaviour {
	public static int contador;
	public int contadori;
	public int rotacion;
	// Use this for initialization
	void Start () {
		contador = 0;
		contadori = 0;
	}
	
	void OnMouseUpAsButton()
	{
		contador++;
		contadori++;
		gameObject.transform.Rotate (0, 0, rotacion);

	}
}
