using UnityEngine;

public class NumerosChecks : MonoBehaviour {
    public static int N1;
    public static int N2;
    public static int N3;
    public static int N4;


	// Use this for initialization
	void Start () {
        int valorCero = 0;
        N4 = N3 = N2 = N1 = valorCero;
	}
	
	// Update is called once per frame
	void Update () {
	
    }
}
