/*
 * Runs the same timed sequence on start and on each mouse press: after 0.3 s it triggers the click
 * handler of ToSceneCajonP, then after 0.6 s more activates cajon.
 */
using UnityEngine;
using System.Collections;

public class AnimaciónPerilla : MonoBehaviour {
	public GameObject cajon;
	// Use this for initialization
	void Start () {
		StartCoroutine(abrir());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Each press starts a new coroutine, so quick presses run overlapping sequences.
	/// </summary>
	void OnMouseDown()
	{
		StartCoroutine(abrir());
	}
	IEnumerator abrir() {
		
		yield return new WaitForSeconds(.3f);
		GameObject.Find("ToSceneCajonP").SendMessage("OnMouseUpAsButton");
		yield return new WaitForSeconds(.6f);
		cajon.SetActive(true);
		
	}
}
