/*
 * On start, writes 1 to the PlayerPrefs key lastLevel, overwriting any earlier value.
 */
using UnityEngine;

public class Inicializar : MonoBehaviour {

	// Use this for initialization
	void Start () {
		PlayerPrefs.SetInt("lastLevel", 1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
