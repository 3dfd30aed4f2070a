/*
 * Counter that starts at 1 on Start; sumar, reached through SendMessage, adds one.
 */
using UnityEngine;

public class ControladorNumeros : MonoBehaviour {
	public int contador;
	// Use this for initialization
	void Start () {
		contador=1;
	}
	void sumar()
	{
		contador+=1;
	}
}
