/*
 * On start, waits 0.5 s and triggers the click handler of the object named ToScenePiso, as if the
 * player had clicked it.
 */
using UnityEngine;
using System.Collections;

public class AnimacionJaula : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine(irAPiso());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator irAPiso() {
		
		yield return new WaitForSeconds(.5f);
		GameObject.Find("ToScenePiso").SendMessage("OnMouseUpAsButton");
	}
}
