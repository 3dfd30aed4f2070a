/*
 * Clicking while item is selected adds one to valores3.nColores and prints the new count.
 */
using UnityEngine;

public class addColor : MonoBehaviour {
    public ItemController item;
    void OnMouseUpAsButton()
    {
        if (item.getIsSelect())
        {
            valores3.nColores = valores3.nColores + 1;
            print("mas" + valores3.nColores);

        }


    }   
}
