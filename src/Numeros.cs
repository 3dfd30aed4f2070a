/*
 * Each mouse press hides every object in numeros and shows the next one by index, starting from 0.
 * After numeros[8] has been shown, the following press hides them all and starts again, so at
 * least nine entries are needed.
 */
using UnityEngine;

public class Numeros : MonoBehaviour
{

    private int orden;
    public GameObject[] numeros;
    // Use this for initialization
    void Start()
    {
        orden = 0;

    }

    // Update is called once per frame
    void Update()
    {



    }
    void OnMouseDown()
    {
        if (orden < 9)
        {
            for (int a = 0; a < numeros.Length; a++)
            {
                numeros[a].SetActive(false);
            }
            numeros[orden].SetActive(true);
            orden++;
        }
        else
        {
            for (int a = 0; a < numeros.Length; a++)
            {
                numeros[a].SetActive(false);
            }
            orden = 0;
        }
    }
}
