using UnityEngine;
using System.Collections;

public class IrAScenaTiempo : MonoBehaviour {

    public float tiempo;
    public int level;

	// Use this for initialization
	void Start () {
        StartCoroutine(pasarEscena());
	}
	
	// Update is called once per frame
	void Update () {
	
    }
    IEnumerator pasarEscena()
    {
        yield return new WaitForSeconds(tiempo);
        Application.LoadLevel(level);
    }
}
