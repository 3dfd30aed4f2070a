using UnityEngine;

public class OnlyAD : MonoBehaviour
{


    public GameObject[] activate;
    public GameObject[] desactivate;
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
        for (int a = 0; a < activate.Length; a++)
        {
            activate[a].SetActive(true);
        }
        for (int a = 0; a < desactivate.Length; a++)
        {
            desactivate[a].SetActive(false);
        }
    }
}
