using UnityEngine;

public class Preuba : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		print ("ola k ace");
	}
}
