using UnityEngine;
using System.Collections;

public class CombinationItems : MonoBehaviour {

    public ItemController itemInventary; //item que se encuentra dentro del inventario
    public ItemController itemTotal; //item al que se le pondra el item del inventario

    //Inventario
    private InventaryController inventary;
    //----------

    // Use this for initialization
    void Start () {
        //invntario
        inventary = (InventaryController)FindObjectOfType(typeof(InventaryController));
        //----------
    }

	void OnMouseUpAsButton () {
        if (itemInventary.inInventary() && (itemTotal.posInventary == -1))
        {
            PositionController positionTemp = inventary.FindPositionInInventary(itemInventary.posInventary);

            //movimiento del item al item principal
            MoveItemTo moveItemToInventary = itemTotal.GetComponent<MoveItemTo>();
            itemTotal.transform.parent = positionTemp.transform;
            itemTotal.posInventary = itemInventary.posInventary;
            moveItemToInventary.moveItemTo(gameObject.transform.position, positionTemp.transform.position);
            //-------------------------------

            //ocultar item
            this.transform.localScale = Vector3.zero;
            //------------
            itemInventary.posInventary = -2;
            //esperar mientras DESTRUYO!!!
            StartCoroutine(hideItemInventary());
            //----------------------------
        }
	}
    //Oculta el item del inventario que fue combinado y destruye este objeto.
    IEnumerator hideItemInventary()
    {
        yield return new WaitForSeconds(itemTotal.GetComponent<MoveItemTo>().speedy);
        itemInventary.transform.localScale = Vector3.zero;
        DestroyObject(gameObject);
    }
}
