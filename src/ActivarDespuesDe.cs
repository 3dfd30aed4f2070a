/*
 * On a mouse press, waits tiempo seconds and then flips the active state of every object in sw;
 * each click starts its own timer.
 */
using UnityEngine;
using System.Collections;

public class ActivarDespuesDe : MonoBehaviour {
    public GameObject[] sw;
    public float tiempo;
    
    private void OnMouseDown()
    {
        StartCoroutine(activar());
    }

    IEnumerator activar()
    {
        yield return new WaitForSeconds(tiempo);
        for (int a = 0; a < sw.Length; a++)
        {
            sw[a].SetActive(!sw[a].activeSelf);
        }
    }
}
