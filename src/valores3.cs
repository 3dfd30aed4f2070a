using UnityEngine;

public class valores3 : MonoBehaviour {

    public static int npuzzle;
    public static int nTuercas;
    public static int nColores = 0;
	// Use this for initialization
	void Start () {



    }

    // Update is called once per frame
    void Update()
    {


    }
}
