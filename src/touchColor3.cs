/*
 * Each press shows spr and checks valor against the next value of a nine-step sequence kept in the
 * static valores3.npuzzle: 1, 2, 3, 2, 3, 1, 2, 1, 3. A match moves the count on, and any other
 * value resets it to 0. Finishing the ninth step hides objDes and objDesPrin and shows objApar and
 * objAparPrin. On release the sprite is cleared.
 */
using UnityEngine;

public class touchColor3 : MonoBehaviour {

    public Sprite spr;
    public int valor;
    public GameObject objApar;
    public GameObject objDes;
    public GameObject objAparPrin;
    public GameObject objDesPrin;
    // Use this for initialization
    void Start () {
	
	}
	
       void OnMouseDown()
    {
        GetComponent<SpriteRenderer>().sprite = spr;
        // One counter is shared by every touchColor3 in the scene, so each press is judged only by
        // how far the sequence has got, not by which tile was pressed before.
        switch (valores3.npuzzle)
        {


            // Example: presses 1, 2 and 3 bring npuzzle to 3; a 1 there resets it to 0, and that
            // press is not counted as a new start, so the next press must again be 1.
            case 0:
                if (valor == 1)
                {
                    valores3.npuzzle = valores3.npuzzle + 1;
                }
                else
                {
                    valores3.npuzzle = 0;

                }
                break;

            case 1:
                if (valor == 2)
                {
                    valores3.npuzzle = valores3.npuzzle + 1;
                }
                else
                {
                    valores3.npuzzle = 0;

                }
                break;
            case 2:
                if (valor == 3)
                {
                    valores3.npuzzle = valores3.npuzzle + 1;
                }
                else
                {
                    valores3.npuzzle = 0;

                }
                break;
            case 3:
                if (valor == 2)
                {

                    valores3.npuzzle = valores3.npuzzle + 1;
                }
                else
                {
                    valores3.npuzzle = 0;

                }
                break;
            case 4:
                if (valor == 3)
                {

                    valores3.npuzzle = valores3.npuzzle + 1;
                }
                else
                {
                    valores3.npuzzle = 0;

                }
                break;
            case 5:
                if (valor == 1)
                {

                    valores3.npuzzle = valores3.npuzzle + 1;
                }
                else
                {
                    valores3.npuzzle = 0;

                }
                break;
            case 6:
                if (valor == 2)
                {

                    valores3.npuzzle = valores3.npuzzle + 1;
                }
                else
                {
                    valores3.npuzzle = 0;

                }
                break;
            case 7:
                if (valor == 1)
                {

                    valores3.npuzzle = valores3.npuzzle + 1;
                }
                else
                {
                    valores3.npuzzle = 0;

                }
                break;
            // The final step; a match leaves npuzzle at 9 and swaps in the solved objects.
            case 8:
                if (valor == 3)
                {
                    
                    valores3.npuzzle = valores3.npuzzle + 1;
                    objDes.SetActive(false);
                    objApar.SetActive(true);
                    objDesPrin.SetActive(false);
                    objAparPrin.SetActive(true);
                }
                else
                {
                    valores3.npuzzle = 0;

                }
                break;
            

            // Once npuzzle is 9, every press lands here, and nothing in this class sets it back.
            default:
                print("nada");
                break;
        }
        print("tuch");
    }
    /// <summary>
    /// Clearing on release shows spr only while the mouse is held down.
    /// </summary>
    void OnMouseUp()
    {
        GetComponent<SpriteRenderer>().sprite = null;
    }
}
