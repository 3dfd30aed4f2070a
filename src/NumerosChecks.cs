using UnityEngine;

public class NumerosChecks : MonoBehaviour {
    public static int N1;
    public static int N2;
    public static int N3;
    public static int N4;


	// Use this for initialization
	void Start () {
        N4 = N3 = N2 = N1 = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
    }
}
