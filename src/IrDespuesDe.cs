using UnityEngine;
using System.Collections;

public class IrDespuesDe : MonoBehaviour {
    public string to;
    public float tiempo;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
    void OnMouseDown()
    {
        StartCoroutine(ir());
    }

    IEnumerator ir()
    {
        yield return new WaitForSeconds(tiempo);
        GameObject.Find(to).SendMessage("OnMouseUpAsButton");
    }
}
