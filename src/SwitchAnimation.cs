/*
 * Flips the Animator's "click" bool on each click.
 */
using UnityEngine;

public class SwitchAnimation : MonoBehaviour {

	public Animator animador;
	
	void OnMouseUpAsButton() {
		animador.SetBool("click", !animador.GetBool("click"));
	}
}
