/*
 * Each click adds one to a count shared by all instances. On the frame the count reaches 2, the
 * first instance to update resets it to 0, activates levantarPuerta and nextLevel, and sets click
 * on the puerta Animator.
 */
using UnityEngine;

public class countPalancas : MonoBehaviour {

    public static int num_palancas = 0;
    public GameObject levantarPuerta;
    public GameObject puerta;
    public GameObject nextLevel;
	// Use this for initialization
	void Start () {
	
	}
    void OnMouseUpAsButton()
    {
        num_palancas++;
    }
	// Update is called once per frame
	void Update () {
        if (num_palancas == 2)
        {
            num_palancas = 0;
            levantarPuerta.SetActive(true);
            nextLevel.SetActive(true);
            puerta.GetComponent<Animator>().SetBool("click", true);
        }

    }
}
