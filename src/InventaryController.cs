/*
 * Collects every inventory slot and item in the scene at Start and orders the slots from top to
 * bottom. Pickup scripts ask it for the first free slot, and the item remembers that slot's index.
 * Item selection goes through it as well, so only one item is highlighted at a time.
 */
using UnityEngine;

public class InventaryController : MonoBehaviour {

	internal ItemController[] ItemsArray;
	internal PositionController[] positionArray;

	// Use this for initialization
	void Start () {
		LoadItems ();
		LoadPositions ();
	}

	void LoadPositions(){
		// Descending bubble sort on y, so index 0 becomes the highest slot; for example, slots at
		// y 1, 3 and 2 end up ordered 3, 2, 1.
		positionArray = (PositionController[]) FindObjectsOfType (typeof(PositionController));
		//Ordenamos el arreglo de posiciones para tener el inventario de arriba hacia abajo
		for (int i = 0; i < positionArray.Length; i++) {
			for (int j = 0; j < positionArray.Length-1; j++) {
				if (positionArray [j].transform.position.y < positionArray [j + 1].transform.position.y) {
					PositionController temp = positionArray [j + 1];
					positionArray [j + 1] = positionArray [j];
					positionArray [j] = temp;
				}
			}
		}
	}

	/// <summary>
	/// Called again by CatchUseItem after an item is used up, so the array reflects the current
	/// items.
	/// </summary>
	public void LoadItems()
	{
		ItemsArray = (ItemController[]) FindObjectsOfType (typeof(ItemController));
	}
	/// <summary>
	/// Returns the first unoccupied slot in top-to-bottom order and writes its index into the item.
	/// It returns null when every slot is occupied. It does not mark the slot occupied; callers do
	/// that.
	/// </summary>
	public PositionController FindPositionFree(ItemController item)
	{
		for(int i=0; i<positionArray.Length;i++)
			if(!positionArray[i].getIsOcuped())
			{
				item.posInventary = i;
				return positionArray[i];
			}
		return null;
	}
	public PositionController FindPositionInInventary(int position)
	{
		return positionArray [position];
	}

	/// <summary>
	/// Clears the highlight on every known item, which keeps the selection to at most one item.
	/// </summary>
	public void DeselectedItems()
	{
		foreach (ItemController item in ItemsArray)
		{
			item.setIsSelect(false);
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
