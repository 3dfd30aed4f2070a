/*
 * A click shows ColliderObject when itemUse is selected and hides it otherwise, and every frame
 * the object is hidden again while any item in OthersItems is selected.
 */
using UnityEngine;

public class Combinar : MonoBehaviour {

	// Use this for initialization
    public ItemController itemUse;
    public GameObject ColliderObject;
    public ItemController[] OthersItems;

	void Start () {
        
    }
    void OnMouseUpAsButton() {
        if (itemUse.getIsSelect())
        {
            ColliderObject.SetActive(true);
        }else {
            ColliderObject.SetActive(false);
        }

    }
	void Update () {

        // So selecting a different item hides the collider within a frame, whatever the last click
        // did.
        for (int a = 0; a < OthersItems.Length; a++)
        {
            if (OthersItems[a].getIsSelect())
            {
                ColliderObject.SetActive(false);
            }
        }
    }
}
