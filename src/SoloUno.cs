using UnityEngine;

public class SoloUno : MonoBehaviour {
	public GameObject[] objetos;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
