using UnityEngine;
using System.Collections;

/// <summary>
/// Click-in-order tile: when the ControladorNumeros counter on control equals numero, it advances
/// the counter, sends CambiarBool to principal and shows correcto; otherwise it flashes incorrecto
/// for 0.3 s.
/// </summary>
public class SobrePonerNumero : MonoBehaviour {
	public GameObject control;
	public GameObject principal;
	public GameObject correcto;
	public GameObject incorrecto;
	public int numero;
	void OnMouseDown()
	{
		if(control.GetComponent<ControladorNumeros>().contador==numero)
		{
			// The counter moves on to numero+1, so only the next tile in sequence matches: tiles
			// 1, 2, 3 must be clicked in that order.
			control.SendMessage("sumar");
			principal.SendMessage("CambiarBool");
			correcto.SetActive(true);
		}
		else
		{
			StartCoroutine(error());
		}
	}
	IEnumerator error()
	{
		incorrecto.SetActive(true);
		yield return new WaitForSeconds(.3f);
		incorrecto.SetActive(false);
	}
}
