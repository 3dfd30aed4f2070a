/*
 * Clicking while item is selected adds one to valores3.nTuercas, which onTapa3 checks.
 */
using UnityEngine;

public class addTuercas : MonoBehaviour {
    public ItemController item;
    void OnMouseUpAsButton()
    {
        if (item.getIsSelect())
        {
            valores3.nTuercas = valores3.nTuercas + 1;

        }


    }

}
