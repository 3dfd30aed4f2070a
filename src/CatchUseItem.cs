/*
 * Lets a selected inventory item be used on this object, and can hand out another item once the
 * used item runs out of uses. A click spends one use, deselects the item and animates it here. A
 * coroutine waits for the move before processing the result. When uses reach zero, the item leaves
 * the inventory, the items below it move up one slot, and the pickup steps from CatchItem give
 * itemCatch.
 */
using UnityEngine;
using System.Collections;

public class CatchUseItem : MonoBehaviour {

	public ItemController itemUse;

	public ItemController itemCatch;

	public bool destroyAfterCatch;

	private InventaryController inventary;

	// Use this for initialization
	void Start () {
		inventary = (InventaryController) FindObjectOfType (typeof(InventaryController));
	}

	void OnMouseUpAsButton()
	{	
		//Si el item que se quiere usar esta seleccionado
		if (itemUse.getIsSelect ()) {
			itemUse.numUses--;
			itemUse.setIsSelect (false);
			MoveItemTo moveItemtoUse = itemUse.GetComponent<MoveItemTo> ();
			moveItemtoUse.Start ();
			moveItemtoUse.moveItemTo (itemUse.transform.position, gameObject.transform.position);
			StartCoroutine (catchUse());
			if(MusicManager.instance != null){
				MusicManager.instance.playCoger();
			}
		}

	}

	IEnumerator catchUse(){
		// The component's speedy value serves as the wait time, so the follow-up runs after the
		// move.
		yield return new WaitForSeconds(itemUse.GetComponent<MoveItemTo>().speedy);

		//Fijandonos si el numero de usos es cero se desteruye el Objeto de usar
		if (itemUse.numUses == 0) {
			int positionTemp = itemUse.posInventary;
			inventary.positionArray [itemUse.posInventary].setIsOcuped (false);
			// -2 makes inInventary false and also keeps this item out of CatchItem's -1 check.
			itemUse.posInventary = -2;
			// Zero scale hides the item without destroying it.
			itemUse.transform.localScale = Vector3.zero;
			inventary.LoadItems ();
			int last_positionFree = 0;
			// Before shifting, this counts held items that sit in an occupied slot, which gives
			// the number of remaining items. For example, with items in slots 0, 1 and 2 and slot
			// 1 emptied, it counts 2. The item in slot 2 moves up to 1, and slot 2, the index
			// equal to the count, is freed below.
			foreach (ItemController itemTemp in inventary.ItemsArray) {

				if (itemTemp.inInventary() && inventary.positionArray [itemTemp.posInventary].getIsOcuped ()) {
					last_positionFree++;
				}

				// Every item below the removed slot moves up one slot, and the slot it lands in is
				// marked occupied.
				if (itemTemp.posInventary > positionTemp) {
					itemTemp.posInventary -= 1;
					itemTemp.transform.position = inventary.positionArray [itemTemp.posInventary].transform.position;
					inventary.positionArray [itemTemp.posInventary].setIsOcuped (true);
				}
			}
			// With a count of zero no item remains, and the removed item's slot was already freed.
			if(last_positionFree>0)
			{
				inventary.positionArray [last_positionFree].setIsOcuped (false);
				last_positionFree = 0;
			}

			//Resolvemos un Bug raro
			itemUse.setIsSelect (false);

			//Si el item no esta en el inventario el item se guarda en el
			if (itemCatch.posInventary == -1 && GetComponent<CombinationItems>()==null)
			{
				//PositionController se encuentra en en el Objeto Inventario y no en este script (Objeto Capturar)
				PositionController positionFinal = inventary.FindPositionFree (itemCatch);
				positionFinal.setIsOcuped (true);
				MoveItemTo moveItemToCath = itemCatch.GetComponent<MoveItemTo> ();
				itemCatch.transform.parent = positionFinal.transform;
				moveItemToCath.moveItemTo (gameObject.transform.position, positionFinal.transform.position);
				if (destroyAfterCatch) {
					DestroyObject (gameObject);
				}
			} else if (GetComponent<CombinationItems>()!=null && !GetComponent<CombinationItems>().itemInventary.inInventary ()) {
				PositionController positionFinal = inventary.FindPositionFree (itemCatch);
				positionFinal.setIsOcuped (true);
				MoveItemTo moveItemToCath = itemCatch.GetComponent<MoveItemTo> ();
				itemCatch.transform.parent = positionFinal.transform;
				moveItemToCath.moveItemTo (gameObject.transform.position, positionFinal.transform.position);
				if (destroyAfterCatch) {
					DestroyObject (gameObject);
				}
			} 


		}
	}

}
