using UnityEngine;

public class onColor : MonoBehaviour {
    public GameObject color;


    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (valores3.nColores==2)
        {

            color.SetActive(true);
            print("color");
        }
	}
}
