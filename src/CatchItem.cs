/*
 * Puts an item into the inventory when this object is clicked. It asks the inventory for the first
 * free slot, marks the slot occupied and parents the item to it. The item is then animated from
 * this object to the slot, and this object can optionally be destroyed. The pickup sound plays on
 * every click, even when nothing is taken.
 */
using UnityEngine;

[RequireComponent (typeof(BoxCollider2D))]
public class CatchItem : MonoBehaviour {

	public ItemController itemCatch;

	public bool destroyAfterCatch;

	private InventaryController inventary;
	// Use this for initialization
	void Start () {
		inventary = (InventaryController) FindObjectOfType (typeof(InventaryController));
	}

	void OnMouseUpAsButton()
	{			
		//Si el item no esta en el inventario el item se guarda en el
		if (itemCatch.posInventary == -1  && GetComponent<CombinationItems>()==null)
		{
			//PositionController se encuentra en en el Objeto Inventario y no en este script (Objeto Capturar)
			PositionController positionFinal = inventary.FindPositionFree (itemCatch);
			// Reparenting makes the item follow the slot, and the move animation carries it from
			// this object's position.
			positionFinal.setIsOcuped (true);
			MoveItemTo moveItemToCath = itemCatch.GetComponent<MoveItemTo> ();
			itemCatch.transform.parent = positionFinal.transform;
			moveItemToCath.moveItemTo (gameObject.transform.position, positionFinal.transform.position);
			if (destroyAfterCatch) {
				DestroyObject (gameObject);
			}
		} else if (itemCatch.posInventary == -1 && GetComponent<CombinationItems>()!=null && !GetComponent<CombinationItems>().itemInventary.inInventary ()) {
			PositionController positionFinal = inventary.FindPositionFree (itemCatch);
			positionFinal.setIsOcuped (true);
			MoveItemTo moveItemToCath = itemCatch.GetComponent<MoveItemTo> ();
			itemCatch.transform.parent = positionFinal.transform;
			moveItemToCath.moveItemTo (gameObject.transform.position, positionFinal.transform.position);
			if (destroyAfterCatch) {
				DestroyObject (gameObject);
			}
		}
		if(MusicManager.instance != null){
			MusicManager.instance.playCoger();
		}
	}
}
