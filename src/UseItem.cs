/*
 * Clicking while itemUse is selected spends one use, plays the use sound if a MusicManager exists
 * and flies the item onto this object. After speedy seconds, an item with no uses left is taken
 * out of the inventory and every later item moves down one slot; otherwise the item flies back to
 * its slot. In both cases switchX is then sent to switchUse if one is set.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(BoxCollider2D))]
public class UseItem : MonoBehaviour {

	//Variable que almacena si esta siendo usado en la Escena.
	public ItemController itemUse;
	public SwitchObjects switchUse;
    //-------------------------------------------------------

    //Inventario
    private InventaryController inventary;
    //----------

	// Use this for initialization
	void Start () {
        //Inventario
        inventary = (InventaryController)FindObjectOfType(typeof(InventaryController));
        //----------
	}

	void OnMouseUpAsButton(){
		if(itemUse.getIsSelect()){
			itemUse.numUses--;
            MoveItemTo moveItemTo = itemUse.GetComponent<MoveItemTo>();
            // Resets the mover's flags and z before the new move.
            moveItemTo.Start();
            moveItemTo.moveItemTo(itemUse.transform.position, gameObject.transform.position);
            StartCoroutine(use());
            if(MusicManager.instance != null)
                MusicManager.instance.playUsar();
		}
	}
    IEnumerator use()
    {

        // Waits the mover's speedy value in seconds, the same value that scales the length of the
        // flight.
        yield return new WaitForSeconds(itemUse.GetComponent<MoveItemTo>().speedy);
        if (itemUse.numUses == 0){
            itemUse.setIsSelect(false);
            //Traslada el item del inventario de objetos a la posicion indicada.
            int positionTemp = itemUse.posInventary;
			// Frees the slot while posInventary still holds the old index, before it is
			// overwritten.
			inventary.positionArray[itemUse.posInventary].setIsOcuped(false);
            itemUse.posInventary = -2;
            itemUse.transform.localScale = Vector3.zero;
            //Reubicando elementos dentro del inventario.
            inventary.LoadItems();
            int last_positionFree = 0;
            // Example: A, B and C in slots 0, 1 and 2, with B used. A counts 1, and C counts 2 and
            // moves to slot 1, which is marked occupied.
            foreach(ItemController itemTemp in inventary.ItemsArray)
            {
                // Counts the items still held; that count is the index of the first slot left
                // empty after the items move down.
                if (itemTemp.inInventary() && inventary.positionArray[itemTemp.posInventary].getIsOcuped()) { last_positionFree++; }

                if (itemTemp.posInventary > positionTemp){
                    itemTemp.posInventary--;
                    itemTemp.transform.position = inventary.positionArray[itemTemp.posInventary].transform.position;
                    inventary.positionArray[itemTemp.posInventary].setIsOcuped(true);
                }
            }
            if(last_positionFree > 0)
            {
                // In that example the count is 2, so slot 2, which C vacated, is marked free.
                inventary.positionArray[last_positionFree].setIsOcuped(false);
                last_positionFree = 0;
            }
            itemUse.setIsSelect(false);
        }
        else
        {
            MoveItemTo moveItemToInventary = itemUse.GetComponent<MoveItemTo>();
            moveItemToInventary.Start();
            // With uses left, the item flies from this object back to its own slot.
            moveItemToInventary.moveItemTo(gameObject.transform.position, inventary.positionArray[itemUse.posInventary].transform.position);
            
        }
        
        if (switchUse!=null){ 
           switchUse.SendMessage("switchX",SendMessageOptions.DontRequireReceiver);
        }
           
    }
}
