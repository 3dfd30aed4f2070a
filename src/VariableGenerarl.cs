using UnityEngine;

public class VariableGenerarl : MonoBehaviour {
	public static int cont;
	// Use this for initialization
	void Start () {
		cont = 0;

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
