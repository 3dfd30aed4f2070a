/*
 * Empty component; Start and Update do nothing.
 */
using UnityEngine;

public class GUIOptionsController : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
