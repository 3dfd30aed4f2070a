/*
 * Makes an item clickable so it can be selected, swapping between a highlighted sprite and its
 * starting sprite. posInventary holds the item's inventory slot index. It is -1 before pickup and
 * -2 after CatchUseItem uses it up, so inInventary is true only for held items. Clicking an item
 * deselects all items through the level's inventory and then toggles this one.
 */
using UnityEngine;

[RequireComponent (typeof(BoxCollider2D))]
[RequireComponent (typeof(MoveItemTo))]

public class ItemController : MonoBehaviour {

	private LevelController level;

	public Sprite ItemSelect;

	public int numUses;

	private Sprite ItemNoSelect;

	private bool isSelect;

	internal int posInventary;

	// Use this for initialization
	void Start () {
		posInventary = -1;
		level = (LevelController) FindObjectOfType (typeof(LevelController));
		isSelect = false;
		// Saves the starting sprite so that deselecting can restore it.
		ItemNoSelect = GetComponent<SpriteRenderer> ().sprite;
	}



	private void OnMouseUpAsButton()
	{	bool tempSelect = isSelect;
		level.inventary.DeselectedItems ();
		setIsSelect (!tempSelect);
	}

	public void setIsSelect(bool state)
	{
		isSelect = state;

		if (isSelect)
			GetComponent<SpriteRenderer> ().sprite = ItemSelect;
		else
			GetComponent<SpriteRenderer> ().sprite = ItemNoSelect;
	}

	public bool getIsSelect(){
		return isSelect;
	}

	public bool inInventary(){
		if (posInventary >= 0) {
			return true;
		} else
			return false;
	}
}
