/*
 * A mouse press checks whether numero1, numero2 and numero3 are all active. If they are, and no
 * check is already running, it flips sw, waits 0.3 s and sends OnMouseUpAsButton to the object
 * named ToSceneCajonI, then toggles candado after another 0.3 s.
 */
using UnityEngine;
using System.Collections;

public class VerficarClave : MonoBehaviour
{
    public GameObject numero1;
    public GameObject numero2;
    public GameObject numero3;
    public GameObject[] sw;
    public GameObject candado;
    public GameObject sincandado;
    public GameObject abierto;
    private bool entro;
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
        StartCoroutine(verificar());
    }
    IEnumerator verificar()
    {
        if (!entro && numero1.activeSelf && numero2.activeSelf && numero3.activeSelf)
        {
            // Stays set through both waits, so clicks made in that time start coroutines that do
            // nothing.
            entro = true;
            for (int a = 0; a < sw.Length; a++)
            {
                sw[a].SetActive(!sw[a].activeSelf);
            }
            yield return new WaitForSeconds(0.3f);
            GameObject.Find("ToSceneCajonI").SendMessage("OnMouseUpAsButton");
            yield return new WaitForSeconds(0.3f);
            candado.SetActive(!candado.activeSelf);
            entro = false;
        }
    }
}
