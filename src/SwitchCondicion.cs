/*
 * Every frame starts cambiar. On the first frame that obj1 and obj2 are both inactive, it waits
 * 0.4 s and flips every object in sw, and it does this once.
 */
using UnityEngine;
using System.Collections;

public class SwitchCondicion : MonoBehaviour
{
    public GameObject obj1;
    public GameObject obj2;
    public GameObject[] sw;
    private bool entro;
    // Use this for initialization
    void Start()
    {
        entro = true;
    }

    // Update is called once per frame
    void Update()
    {

        StartCoroutine(cambiar());
    }
    void OnMouseDown()
    {
        
    }

    IEnumerator cambiar()
    {
        if (entro && !obj1.activeSelf && !obj2.activeSelf)
        {
            // Cleared before the wait, so the coroutines started on later frames skip the block
            // and sw flips once.
            entro = false;
            yield return new WaitForSeconds(0.4f);
            for (int a = 0; a < sw.Length; a++)
            {
                sw[a].SetActive(!sw[a].activeSelf);
            }
        }

    }
}
