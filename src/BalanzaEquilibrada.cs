/*
 * Only exposes an sw object array for the editor; Start and Update are empty.
 */
using UnityEngine;

public class BalanzaEquilibrada : MonoBehaviour {

	public GameObject[] sw;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
