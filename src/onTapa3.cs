/*
 * Every frame while valores3.nTuercas is exactly 4, hides both lids and activates useItem.
 */
using UnityEngine;

public class onTapa3 : MonoBehaviour {
    public GameObject tapa1;
    public GameObject tapa2;
    public GameObject useItem;
	
	// Update is called once per frame
	void Update () {
	
        if (valores3.nTuercas == 4)
        {
            tapa1.SetActive(false);
            tapa2.SetActive(false);
            useItem.SetActive(true);
        }
    }
}
