/*
 * Pressing a barrel while item is selected sets the shared valores4.barril flag and sends switchX
 * to this object. After that, every press is checked against a six-step sequence kept in
 * valores4.ncolor. A right valor stores itself in colores and moves on one step, and a wrong one
 * resets the count to 0. Finishing the sixth step swaps objDes for objApar and objDesPrin for
 * objAparPrin. The sprite shows the result of a press only while it is held.
 */
using UnityEngine;

public class touchBarril : MonoBehaviour {
    public Sprite sprFalse;
    public Sprite sprTrue;
    public ItemController item;
    public int valor;
    public GameObject objApar;
    public GameObject objDes;
    public GameObject objAparPrin;
    public GameObject objDesPrin;

	//se pone sprite si se selecciona el barril y suelta
    void OnMouseDown()
    {
        if (item.getIsSelect())
        {
            // Static, so after one use of the item every barrel in the scene accepts sequence
            // presses.
            valores4.barril = true;
            // Goes to this GameObject's own components, and a missing receiver is allowed.
            SendMessage("switchX", SendMessageOptions.DontRequireReceiver);
        }
        else if (valores4.barril == true)
        {
            // Example: values 1, 2, 0 and 2 bring ncolor to 4; pressing a 1 then resets it to 0,
            // and that press does not count as a new first step.
            switch (valores4.ncolor)
            {
                case 0:
                    if (valor == 1)
                    {
                        valores4.colores[valores4.ncolor] = valor;
                        valores4.ncolor = valores4.ncolor + 1;
                    }
                    else
                    {
                        valores4.ncolor = 0;

                    }
                    break;

                case 1:
                    if (valor == 2)
                    {
                        valores4.colores[valores4.ncolor] = valor;
                        valores4.ncolor = valores4.ncolor + 1;
                    }
                    else
                    {
                        valores4.ncolor = 0;

                    }
                    break;
                case 2:
                    if (valor == 0)
                    {
                        valores4.colores[valores4.ncolor] = valor;
                        valores4.ncolor = valores4.ncolor + 1;
                    }
                    else
                    {
                        valores4.ncolor = 0;

                    }
                    break;
                case 3:
                    if (valor == 2)
                    {
                        valores4.colores[valores4.ncolor] = valor;
                        valores4.ncolor = valores4.ncolor + 1;
                    }
                    else
                    {
                        valores4.ncolor = 0;

                    }
                    break;
                case 4:
                    if (valor == 0)
                    {
                        valores4.colores[valores4.ncolor] = valor;
                        valores4.ncolor = valores4.ncolor + 1;
                    }
                    else
                    {
                        valores4.ncolor = 0;

                    }
                    break;
                // The last value of the sequence; a match leaves ncolor at 6 and reveals the
                // finished state.
                case 5:
                    if (valor == 1)
                    {
                        valores4.colores[valores4.ncolor] = valor;
                        valores4.ncolor = valores4.ncolor + 1;
                        objDes.SetActive(false);
                        objApar.SetActive(true);
                        objDesPrin.SetActive(false);
                        objAparPrin.SetActive(true);
                        print("exito");
                    }
                    else
                    {
                        valores4.ncolor = 0;

                    }
                    break;
                
                // Once ncolor is 6, every press lands here, so the sequence cannot be run again.
                default:
                    print("nada");
                    break;
            }
            // Shown for every press after barril is set, whether or not it matched.
            GetComponent<SpriteRenderer>().sprite = sprTrue;
        }
        else
        {
            // Shown when a barrel is pressed before the item has been used on any barrel.
            GetComponent<SpriteRenderer>().sprite = sprFalse;
        }
    }
    void OnMouseUp()
    {
        // Clearing on release means the sprite is visible only while the mouse is held down.
        GetComponent<SpriteRenderer>().sprite = null;
    }
}
