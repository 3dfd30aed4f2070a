using UnityEngine;

public class Palanca : MonoBehaviour
{

    public GameObject botonPress;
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
        if (botonPress.activeSelf)
        {
            botonPress.SetActive(false);
        }
        else
        {
            botonPress.SetActive(true);
        }

    }
}
