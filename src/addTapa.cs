/*
 * Clicking while item is selected adds one to valoresLadrillos.ntapa, which openTapa reads to open
 * the lid.
 */
using UnityEngine;

public class addTapa : MonoBehaviour {
    public ItemController item;
    void OnMouseUpAsButton()
    {
        if (item.getIsSelect())
        {
            valoresLadrillos.ntapa = valoresLadrillos.ntapa + 1;
            print("mas");

        }


    }   
      
}
