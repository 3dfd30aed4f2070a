/*
 * On a mouse press, activates candado at once, then waits tiempo seconds and flips the active
 * state of every object in sw.
 */
using UnityEngine;
using System.Collections;

public class QuitarCandado : MonoBehaviour {
    public float tiempo;
    public GameObject[] sw;
    public GameObject candado;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
    }
    void OnMouseDown()
    {
        StartCoroutine(quitar());
    }

    IEnumerator quitar()
    {
        candado.SetActive(true);
        yield return new WaitForSeconds(tiempo);
        for (int a = 0; a < sw.Length; a++)
        {
            sw[a].SetActive(!sw[a].activeSelf);
        }
    }
}
