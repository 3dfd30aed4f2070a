using UnityEngine;

public class valoresLadrillos : MonoBehaviour {

    public static int n = 0;
    public static int[] lad = new int[6];

    public static int ntapa = 0;

	// Use this for initialization
	void Start () {



    }
	
	// Update is called once per frame
	void Update () {


    }

}
