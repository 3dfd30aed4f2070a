/*
 * On start, waits 0.3 s, then sends OnMouseUpAsButton to the object named ToSceneSarten, running
 * its click handler as if the player had clicked it.
 */
using UnityEngine;
using System.Collections;

public class AnimacionSarten : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine(irASarten());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator irASarten() {
		
		yield return new WaitForSeconds(.3f);
		GameObject.Find("ToSceneSarten").SendMessage("OnMouseUpAsButton");
		yield return new WaitForSeconds(.6f);

	}
}
