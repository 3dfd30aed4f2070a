/*
 * Flips the Animator's "click" bool once, when the object starts.
 */
using UnityEngine;

public class SwitchAnimationOnStart : MonoBehaviour {

	public Animator animador;
	
	void Start() {
		animador.SetBool("click", !animador.GetBool("click"));
	}
}
