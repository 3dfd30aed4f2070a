using UnityEngine;

public class valores4 : MonoBehaviour {
    public static bool barril = false;
    public static int npeldanos = 0;
    public static int ncolor = 0;
    public static int[] colores = new int[6];
	// Use this for initialization
	void Start () {
        colores[0] = 0;
        colores[1] = 0;
        colores[2] = 0;
        colores[3] = 0;
        colores[4] = 0;
        colores[5] = 0;

    }

    // Update is called once per frame
    void Update()
    {

    }
}
