/*
 * Clicking while any of the three items is selected adds one to valores4.npeldanos and prints a
 * message.
 */
using UnityEngine;

public class addPeldano : MonoBehaviour {
    public ItemController item1;
    public ItemController item2;
    public ItemController item3;
    void OnMouseUpAsButton()
    {
        if (item1.getIsSelect() || item2.getIsSelect() || item3.getIsSelect())
        {
            valores4.npeldanos = valores4.npeldanos + 1;
            print("mas");

        }


    }   
}
