/*
 * Every frame, shows the lid stage set by valoresLadrillos.ntapa. Counts 1 to 3 swap tapa1 for
 * tapa2, tapa2 for tapa3 and tapa3 for tapa4. A count of 4 shows obj and hides tapa4 and the tapas
 * group. Only the stage for the current count is applied, so any other count changes nothing.
 */
using UnityEngine;

public class openTapa : MonoBehaviour {
    public GameObject tapa1;
    public GameObject tapa2;
    public GameObject tapa3;
    public GameObject tapa4;
    public GameObject tapas;
    public GameObject obj;
	
	// Update is called once per frame
	void Update () {
	
        if (valoresLadrillos.ntapa == 1)
        {
            tapa1.SetActive(false);
            tapa2.SetActive(true);
            
        }
        if (valoresLadrillos.ntapa == 2)
        {
            tapa2.SetActive(false);
            tapa3.SetActive(true);
        }
        if (valoresLadrillos.ntapa == 3)
        {
            tapa3.SetActive(false);
            tapa4.SetActive(true);
        }
        if (valoresLadrillos.ntapa == 4)
        {
            obj.SetActive(true);
            tapa4.SetActive(false);
            tapas.SetActive(false);
        }
    }



}
