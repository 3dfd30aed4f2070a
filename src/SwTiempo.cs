/*
 * A mouse press runs a timed sequence. It flips sw, waits 1.5 s and sends OnMouseUpAsButton to the
 * object named ToSceneChimenea. It then flashes sw2 (flip, 0.5 s, flip back), sends the same
 * message to ToSceneCuadro after 0.3 s, and flips sw back after a further 0.5 s.
 */
using UnityEngine;
using System.Collections;

public class SwTiempo : MonoBehaviour
{


    public GameObject[] sw;
    public GameObject[] sw2;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {



    }
    void OnMouseDown()
    {
        StartCoroutine(cambiar());
    }

    IEnumerator cambiar()
    {
        for (int a = 0; a < sw.Length; a++)
        {
            sw[a].SetActive(!sw[a].activeSelf);
        }
        yield return new WaitForSeconds(1.5f);
        // GameObject.Find returns only active objects with that exact name; if none is found the
        // coroutine stops here.
        GameObject.Find("ToSceneChimenea").SendMessage("OnMouseUpAsButton");
        yield return new WaitForSeconds(0.3f);
        for (int a = 0; a < sw2.Length; a++)
        {
            sw2[a].SetActive(!sw2[a].activeSelf);
        }
        yield return new WaitForSeconds(0.5f);
        for (int a = 0; a < sw2.Length; a++)
        {
            sw2[a].SetActive(!sw2[a].activeSelf);
        }
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("ToSceneCuadro").SendMessage("OnMouseUpAsButton");
        yield return new WaitForSeconds(0.5f);
        for (int a = 0; a < sw.Length; a++)
        {
            sw[a].SetActive(!sw[a].activeSelf);
        }

    }
}
