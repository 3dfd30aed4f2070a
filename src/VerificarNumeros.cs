/*
 * Every frame, reads contador from the two movNumber objects found by name. On the first frame
 * that the upper one is 3 and the lower one is 2, it flips every object in sw, and it does this
 * once.
 */
using UnityEngine;

public class VerificarNumeros : MonoBehaviour
{

    public int a;
    public int b;



    public GameObject[] sw;
    // Use this for initialization
    private bool entro;


    void Start()
    {
        entro = true;


    }

    // Update is called once per frame
    void Update()
    {


        // Both objects must exist and be active under these exact names, because GameObject.Find
        // runs every frame.
        b = GameObject.Find("numeroInferiorZoomCaldera").GetComponent<movNumber>().contador;
        a = GameObject.Find("numeroSuperiorZoomCaldera").GetComponent<movNumber>().contador;

        if (entro && a == 3 && b == 2)
        {
            for (int j = 0; j < sw.Length; j++)
            {
                sw[j].SetActive(!sw[j].activeSelf);
            }
            entro = false;
        }
    }
}
