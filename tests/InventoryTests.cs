/*
 * Checks the inventory: picked-up items fill slots from the top, one item is selected at a time,
 * used items spend their uses and free their slot, and items combine or are swapped for others.
 * Pick gives an item through a fresh CatchItem, and the tests wait out the movement with
 * Engine.Run before reading positions.
 */
using UnityEngine;
using Xunit;

public class InventoryTests : SceneTest {
	/// <summary>
	/// Clicks a new CatchItem at (1, 0) that gives the item, then runs 66 frames so the item has
	/// reached its slot before the caller reads it.
	/// </summary>
	static void Pick(ItemController item)
	{
		CatchItem source = Make<CatchItem>("Take" + item.name, 1, 0);
		source.itemCatch = item;
		Engine.Click(source.gameObject);
		Engine.Run(1.1f);
	}

	[Fact]
	public void ChangeSceneBringsTheClickedRoomIntoView()
	{
		LevelController level = Make<LevelController>();
		level.Scenes = new[] { Make<SceneController>("A", 0), Make<SceneController>("B", 20), Make<SceneController>("C", 40) };
		level.firstScene = 2;
		Engine.Frame();
		// The positions fit a swap: with room C first, A and C trade places (A to 40, C to 0) and
		// B stays at 20; going to B then swaps B with C, so the room in view sits at x 0.
		Assert.Equal(new[] { 40f, 20f, 0f }, System.Array.ConvertAll(level.Scenes, s => s.transform.position.x));
		Make<ChangeScene>().nextScene = level.Scenes[1];
		Engine.Click(GameObject.Find("ChangeScene"));
		Assert.Equal(0, level.Scenes[1].transform.position.x);
		Assert.Equal(20, level.Scenes[2].transform.position.x);
		Assert.Equal(1, level.sceneInPlaying);
	}

	[Fact]
	public void PickUpFillsTheTopFreeSlot()
	{
		Transform[] slots = Inventory();
		AudioSource pickup = Music().sourceSounds[0];
		ItemController first = Item("First"), second = Item("Second");
		CatchItem source = Make<CatchItem>("Drawer", 1, 1);
		source.itemCatch = first;
		source.destroyAfterCatch = true;
		Engine.Click(source.gameObject);
		Pick(second);
		// The first item, given with destroyAfterCatch, takes slot 0 and the second slot 1; the
		// drawer compares equal to null because the stub's Destroy acts at once.
		Assert.Same(slots[0], first.transform.parent);
		Assert.Equal(slots[0].position, first.transform.position);
		Assert.Equal(slots[1].position, second.transform.position);
		Assert.Equal(1, second.posInventary);
		Assert.True(source == null);
		Assert.True(pickup.isPlaying);
	}

	[Fact]
	public void SelectingOneItemDeselectsTheOthers()
	{
		Inventory();
		ItemController first = Item("First"), second = Item("Second");
		Engine.Frame();
		Engine.Click(first.gameObject);
		// The sprite name shows the selection: the name plus " selected" while chosen, the plain
		// name once another item is clicked; clicking the chosen item again deselects it.
		Assert.Equal("First selected", first.GetComponent<SpriteRenderer>().sprite.name);
		Engine.Click(second.gameObject);
		Assert.False(first.getIsSelect());
		Assert.Equal("First", first.GetComponent<SpriteRenderer>().sprite.name);
		Engine.Click(second.gameObject);
		Assert.False(second.getIsSelect());
	}

	[Fact]
	public void UsingAnItemSpendsItsUses()
	{
		Transform[] slots = Inventory();
		ItemController key = Item("Key", 2), other = Item("Other");
		Pick(key);
		Pick(other);
		UseItem door = Make<UseItem>("Door", -3, 4);
		door.itemUse = key;
		door.switchUse = Make<SwitchObjects>();
		door.switchUse.objects = new[] { Obj("Open", false) };
		// Key has two uses: the first sends it back to slot 0 and shows Open; the second spends
		// it, shrinks it to scale zero, moves Other up to slot 0 and hides Open again, so Third
		// then takes slot 1.
		Engine.Click(key.gameObject);
		Engine.Click(door.gameObject);
		Engine.Run(2.2f);
		Assert.Equal(slots[0].position, key.transform.position);
		Assert.Equal(0, key.posInventary);
		Assert.True(GameObject.Find("Open") != null);
		Engine.Click(door.gameObject);
		Engine.Run(1.1f);
		Assert.False(key.inInventary());
		Assert.Equal(Vector3.zero, key.transform.localScale);
		Assert.Equal(0, other.posInventary);
		Assert.Equal(slots[0].position, other.transform.position);
		Assert.True(GameObject.Find("Open") == null);
		Pick(Item("Third"));
		Assert.Equal(1, GameObject.Find("Third").GetComponent<ItemController>().posInventary);
	}

	[Fact]
	public void UsingUpAnItemGivesAnother()
	{
		Transform[] slots = Inventory();
		ItemController key = Item("Key"), coin = Item("Coin");
		Pick(key);
		CatchUseItem box = Make<CatchUseItem>("Box", -3, 4);
		box.itemUse = key;
		box.itemCatch = coin;
		// Clicked with no item selected, the box gives nothing: the coin keeps posInventary -1
		// until the key is used on the box.
		Engine.Click(box.gameObject);
		Assert.Equal(-1, coin.posInventary);
		Engine.Click(key.gameObject);
		Engine.Click(box.gameObject);
		Engine.Run(2.2f);
		Assert.False(key.inInventary());
		Assert.Equal(0, coin.posInventary);
		Assert.Equal(slots[0].position, coin.transform.position);
	}

	[Fact]
	public void CombiningPutsTheWholeItemInThePartsSlot()
	{
		Transform[] slots = Inventory();
		ItemController rope = Item("Rope"), hook = Item("Hook"), whole = Item("RopeAndHook");
		CatchItem source = Make<CatchItem>("Anchor", -3, 4);
		source.itemCatch = hook;
		CombinationItems combination = source.gameObject.AddComponent<CombinationItems>();
		combination.itemInventary = rope;
		combination.itemTotal = whole;
		Engine.Click(source.gameObject);
		Engine.Run(1.1f);
		// Without the rope in the inventory, this second click adds nothing, so slots 1 and 2 stay
		// free; once the rope is in slot 1, the click puts the whole item at posInventary 1 at
		// once and shrinks the anchor, and the move to the slot's position takes the next 66
		// frames.
		Engine.Click(source.gameObject);
		Engine.Run(1.1f);
		Assert.Equal(0, hook.posInventary);
		Assert.Equal(slots[0].position, hook.transform.position);
		Assert.False(slots[1].GetComponent<PositionController>().getIsOcuped() || slots[2].GetComponent<PositionController>().getIsOcuped());
		Pick(rope);
		Engine.Click(source.gameObject);
		Assert.Equal(0, hook.posInventary);
		Assert.Equal(1, whole.posInventary);
		Assert.Equal(Vector3.zero, source.transform.localScale);
		Engine.Run(1.1f);
		Assert.Equal(slots[1].position, whole.transform.position);
		Assert.Equal(Vector3.zero, rope.transform.localScale);
		Assert.True(source == null);
	}

	[Fact]
	public void TargetsFollowTheSelection()
	{
		Inventory();
		ItemController key = Item("Key"), other = Item("Other");
		WhileItemSelect whileSelect = Make<WhileItemSelect>();
		whileSelect.itemUse = key;
		whileSelect.colliderObjs = Objs(2);
		ActivarCollider activar = Make<ActivarCollider>();
		activar.item = key;
		activar.engrane = Obj("Gear", false);
		Combinar combinar = Make<Combinar>();
		combinar.itemUse = key;
		combinar.ColliderObject = Obj("Target", false);
		combinar.OthersItems = new[] { other };
		// Selecting the key shows every target; selecting the other item hides them all again.
		Engine.Click(key.gameObject);
		Engine.Click(combinar.gameObject);
		Engine.Frame();
		Assert.True(whileSelect.colliderObjs[1].activeSelf && activar.engrane.activeSelf && combinar.ColliderObject.activeSelf);
		Engine.Click(other.gameObject);
		Engine.Frame();
		Assert.False(whileSelect.colliderObjs[0].activeSelf || activar.engrane.activeSelf || combinar.ColliderObject.activeSelf);
	}
}
